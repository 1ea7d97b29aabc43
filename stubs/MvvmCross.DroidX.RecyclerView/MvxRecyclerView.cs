// Stand-in for MvvmCross.DroidX.RecyclerView: a RecyclerView whose adapter takes an items source, a
// template selector (item -> view type -> layout) and item click commands. The adapter keeps the
// items and tells the list when they change; a view holder's item is its binding context's data
// context, and a click on its view runs the click command with the item.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.DroidX.RecyclerView
{
    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }
        IMvxTemplateSelector ItemTemplateSelector { get; set; }
        ICommand ItemClick { get; set; }
        ICommand ItemLongClick { get; set; }
        object GetItem(int viewPosition);
    }

    public interface IMvxRecyclerViewHolder : IMvxBindingContextOwner
    {
        object DataContext { get; set; }
        ICommand Click { get; set; }
        ICommand LongClick { get; set; }
    }

    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        protected MvxRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public MvxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0, new MvxRecyclerAdapter()) { }

        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs, defStyle, new MvxRecyclerAdapter()) { }

        /// <summary>
        /// The attribute set is passed only to the base view. MvvmCross's view also reads the item
        /// template id and template selector from it, so here ItemTemplateId stays 0 until it is
        /// set in code.
        /// </summary>
        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter) : base(context, attrs, defStyle)
            => Adapter = adapter;

        /// <summary>Setting another adapter hands it the current items, selector and commands.</summary>
        public IMvxRecyclerAdapter Adapter
        {
            get => GetAdapter() as IMvxRecyclerAdapter;
            set
            {
                var existing = Adapter;
                if (existing == value)
                    return;
                if (existing != null && value != null)
                {
                    value.ItemsSource ??= existing.ItemsSource;
                    value.ItemTemplateSelector ??= existing.ItemTemplateSelector;
                    value.ItemClick ??= existing.ItemClick;
                    value.ItemLongClick ??= existing.ItemLongClick;
                }
                SetAdapter((AndroidX.RecyclerView.Widget.RecyclerView.Adapter)value);
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set => Adapter.ItemsSource = value;
        }

        public IMvxTemplateSelector ItemTemplateSelector
        {
            get => Adapter?.ItemTemplateSelector;
            set => Adapter.ItemTemplateSelector = value;
        }

        public ICommand ItemClick
        {
            get => Adapter?.ItemClick;
            set => Adapter.ItemClick = value;
        }

        public ICommand ItemLongClick
        {
            get => Adapter?.ItemLongClick;
            set => Adapter.ItemLongClick = value;
        }
    }

    public class MvxRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter, IMvxRecyclerAdapter
    {
        private IEnumerable _itemsSource;

        /// <summary>
        /// This passes a null binding context, whereas MvvmCross's parameterless constructor takes
        /// the current Android binding context. OnCreateViewHolder here reads LayoutInflaterHolder
        /// from this context.
        /// </summary>
        public MvxRecyclerAdapter() : this(null) { }

        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext;
            ItemTemplateSelector = new MvxDefaultTemplateSelector();
        }

        protected MvxRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected IMvxAndroidBindingContext BindingContext { get; }

        public ICommand ItemClick { get; set; }

        public ICommand ItemLongClick { get; set; }

        public virtual IMvxTemplateSelector ItemTemplateSelector { get; set; }

        public virtual IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (ReferenceEquals(_itemsSource, value))
                    return;
                if (_itemsSource is INotifyCollectionChanged oldItems)
                    oldItems.CollectionChanged -= OnItemsSourceCollectionChanged;
                _itemsSource = value;
                if (_itemsSource is INotifyCollectionChanged newItems)
                    newItems.CollectionChanged += OnItemsSourceCollectionChanged;
                NotifyDataSetChanged();
            }
        }

        public override int ItemCount => _itemsSource?.Cast<object>().Count() ?? 0;

        public virtual object GetItem(int viewPosition) => _itemsSource?.Cast<object>().ElementAtOrDefault(viewPosition);

        public override int GetItemViewType(int position) => ItemTemplateSelector.GetItemViewType(GetItem(position));

        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemBindingContext = new MvxAndroidBindingContext(BindingContext.LayoutInflaterHolder);
            return new MvxRecyclerViewHolder(InflateViewForHolder(parent, viewType, itemBindingContext), itemBindingContext)
            {
                Click = ItemClick,
                LongClick = ItemLongClick
            };
        }

        protected virtual View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
            => bindingContext.BindingInflate(ItemTemplateSelector.GetItemLayoutId(viewType), parent, false);

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            if (holder is IMvxRecyclerViewHolder viewHolder)
                viewHolder.DataContext = GetItem(position);
        }

        /// <summary>
        /// Every collection change redraws the whole set here. MvvmCross's adapter maps Add,
        /// Remove, Move and Replace to the matching NotifyItemRange calls and uses
        /// NotifyDataSetChanged only for Reset.
        /// </summary>
        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();
    }

    public class MvxRecyclerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, IMvxRecyclerViewHolder
    {
        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            BindingContext = context;
            itemView.Click += (s, e) => Execute(Click);
            itemView.LongClick += (s, e) => Execute(LongClick);
        }

        protected MvxRecyclerViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public ICommand Click { get; set; }

        public ICommand LongClick { get; set; }

        private void Execute(ICommand command)
        {
            if (command != null && command.CanExecute(DataContext))
                command.Execute(DataContext);
        }
    }
}

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }
        int GetItemViewType(object forItemObject);
        int GetItemLayoutId(int fromViewType);
    }

    /// <summary>Picks a view type for each item; the view type names its layout.</summary>
    public abstract class MvxTemplateSelector<TItem> : IMvxTemplateSelector where TItem : class
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => SelectItemViewType(forItemObject as TItem);

        public abstract int GetItemLayoutId(int fromViewType);

        protected abstract int SelectItemViewType(TItem forItemObject);
    }

    /// <summary>One layout (ItemTemplateId) for every item.</summary>
    public class MvxDefaultTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => 0;

        public int GetItemLayoutId(int fromViewType) => ItemTemplateId;
    }
}
