/*
 * Grid that builds one child per ItemsSource item from ItemTemplate and places the children left
 * to right in row 0 with zero spacing. The children are rebuilt from scratch whenever the binding
 * context or ItemsSource changes. A change to ItemTemplate alone does not rebuild them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
	public class DynamicGrid : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource),
            typeof(IEnumerable<object>), typeof(DynamicGrid));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate),
            typeof(DataTemplate), typeof(DynamicGrid));

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            CreateStack();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == ItemsSourceProperty.PropertyName)
            {
                CreateStack();
            }
            base.OnPropertyChanged(propertyName);
        }

        public IEnumerable<object> ItemsSource
        {
            get => (IEnumerable<object>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        void CreateStack()
        {
            Children.Clear();
            // Children are cleared first, so a null template, an empty source or a null first item
            // leaves the grid empty. For example, three items with a template fill columns 0, 1
            // and 2.
            if (ItemTemplate != null && ItemsSource != null && ItemsSource.Count() != 0 && ItemsSource.First() != null)
            {

                RowSpacing = 0;
                ColumnSpacing = 0;
                //Row Cell Creation
                CreateCells();
            }
        }

        void CreateCells()
        {
            // Count and ElementAt may re-enumerate ItemsSource on each pass, so sources that are
            // not lists cost time that grows with the square of the item count.
            for (var i = 0; i < ItemsSource.Count(); i++)
            {
                var item = ItemsSource.ElementAt(i);
                Children.Add(CreateCellView(item), i, 0);
            }
        }

        View CreateCellView(object item)
        {
            View view = (View)ItemTemplate.CreateContent();
            if (view != null)
            {
                view.BindingContext = item;
            }
            return view;
        }
    }
}
