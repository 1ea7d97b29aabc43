/*
 * Extends the Xamarin.Forms WebView with bindable properties for a completion command, a
 * not-interrupted flag, HTML content, a loading progress value and an initial scale. Each CLR
 * property only reads or writes its backing BindableProperty through GetValue and SetValue. This
 * class attaches no behaviour to these values itself.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews {
	public class ExtendWebview : Xamarin.Forms.WebView {

		public ICommand CompletedCommand {
			get { return (ICommand)GetValue(CompletedCommandProperty); }
			set { SetValue(CompletedCommandProperty, value); }
		}

		/// <summary>
		/// Two-way binding lets a command assigned on the view flow back to the bound source.
		/// </summary>
		public static readonly BindableProperty CompletedCommandProperty =
			BindableProperty.Create(nameof(CompletedCommand), typeof(ICommand),
				typeof(ExtendWebview), default(ICommand),
				BindingMode.TwoWay, null, null);

		public static BindableProperty NotInterruptedProperty =
			BindableProperty.Create(nameof(NotInterrupted), typeof(bool),
				typeof(ExtendWebview), false,
				BindingMode.TwoWay, null, null);

		public bool NotInterrupted {
			get { return (bool)GetValue(NotInterruptedProperty); }
			set { SetValue(NotInterruptedProperty, value); }
		}

		/// <summary>
		/// Defaults to null. It is two-way, like every property here except LoadingProgress, which
		/// keeps the default one-way mode.
		/// </summary>
		public static BindableProperty HtmlContentProperty =
			BindableProperty.Create(nameof(HtmlContent), typeof(string),
				typeof(ExtendWebview), null,
				BindingMode.TwoWay, null, null);

		public string HtmlContent {
			get { return (string)GetValue(HtmlContentProperty); }
			set { SetValue(HtmlContentProperty, value); }
		}

		public static BindableProperty LoadingProgressProperty =
			BindableProperty.Create(nameof(LoadingProgress), typeof(int),
				typeof(ExtendWebview), defaultValue: null);

		public int LoadingProgress {
			get { return (int)GetValue(LoadingProgressProperty); }
			set { SetValue(LoadingProgressProperty, value); }
		}

		public static BindableProperty InitialScaleProperty =
				BindableProperty.Create("InitialScaleProperty", typeof(int),
				typeof(ExtendWebview), 0,
				BindingMode.TwoWay, null, null);

		public int InitialScale {
			get { return (int)GetValue(InitialScaleProperty); }
			set { SetValue(InitialScaleProperty, value); }
		}
	}
}
