/*
 * Wraps Acr.UserDialogs with a static IsLoading flag so the loading indicator is shown at most
 * once and hidden only when shown. Every alert, toast and action sheet first hides the loader
 * through HideLoading. ShowConfirmAsync is the one method that leaves it alone. Toasts last 3000
 * ms. The flag matches the screen only when all loader calls go through this class.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvxStandardTemplate.Resources;

namespace MvxStandardTemplate.Helper
{
    public class UserDialogsHelper
    {
        /// <summary>
        /// True between a ShowLoading call that actually showed the loader and the next
        /// HideLoading.
        /// </summary>
        public static bool IsLoading { get; set; } = false;

        public static void ShowLoading()
        {
            // A second call while loading is ignored, so the message already shown is not
            // replaced.
            if (IsLoading) return;
            UserDialogs.Instance.ShowLoading("加载中...");
            IsLoading = true;
        }

        public static void ShowLoading(string message)
        {
            if (IsLoading) return;
            UserDialogs.Instance.ShowLoading(message);
            IsLoading = true;
        }

        public static void ShowLoading(string message, MaskType maskType)
        {
            if (IsLoading) return;
            UserDialogs.Instance.ShowLoading(message, maskType);
            IsLoading = true;
        }

        public static void HideLoading()
        {
            // Skipping when not loading makes extra HideLoading calls harmless.
            if (!IsLoading) return;
            UserDialogs.Instance.HideLoading();
            IsLoading = false;
        }

        public static void ShowAlert(string message)
        {
            // Hides the loader first so the alert is not shown while the loading indicator is
            // still up.
            if (IsLoading)
            {
                HideLoading();
            }
            // No title; the button text comes from the "OK" resource, looked up in zh-CN.
            UserDialogs.Instance.Alert(message, null, TranslationHelper.Translate("OK"));
        }

        public static void ShowAlert(string message, string title, string okText)
        {
            if (IsLoading)
            {
                HideLoading();
            }
            UserDialogs.Instance.Alert(message, title, okText);
        }

        public static async Task ShowAlertAsync(string message)
        {
            if (IsLoading)
            {
                HideLoading();
            }
            // The returned task completes only when the user dismisses the alert.
            await UserDialogs.Instance.AlertAsync(message, null, TranslationHelper.Translate("OK"));
        }

        public static async Task ShowAlertAsync(string message, string title, string okText)
        {
            if (IsLoading)
            {
                HideLoading();
            }
            await UserDialogs.Instance.AlertAsync(message, title, okText);
        }

        public static void ShowToast(string message)
        {
            if (IsLoading)
            {
                HideLoading();
            }
            var config = new ToastConfig(message)
            {
                Position = ToastPosition.Bottom,
            };
            // Duration in milliseconds; every toast overload here uses 3000.
            config.SetDuration(3000);
            // Uses the app's tab-selected color as the default toast background.
            config.SetBackgroundColor(Colors.TabSelectedColor);
            UserDialogs.Instance.Toast(config);
        }

        public static void ShowToast(string message, ToastPosition position)
        {
            if (IsLoading)
            {
                HideLoading();
            }
            var config = new ToastConfig(message)
            {
                Position = position,
            };
            config.SetDuration(3000);
            config.SetBackgroundColor(Colors.TabSelectedColor);
            UserDialogs.Instance.Toast(config);
        }

        public static void ShowToast(string message, ToastPosition position, Xamarin.Forms.Color backgroundColor, Xamarin.Forms.Color textColor)
        {
            if (IsLoading)
            {
                HideLoading();
            }
            var config = new ToastConfig(message)
            {
                Position = position,
            };
            config.SetDuration(3000);
            // Only this overload sets a text color; the others keep the library default.
            config.SetMessageTextColor(textColor);
            config.SetBackgroundColor(backgroundColor);
            UserDialogs.Instance.Toast(config);
        }

        public static async Task<string> ShowActionSheetAsync(params string[] buttons)
        {
            if (IsLoading)
            {
                HideLoading();
            }
            // Adds a literal cancel button and no destructive button, and resolves to the text of
            // the tapped button.
            return await UserDialogs.Instance.ActionSheetAsync(null, "取消", null, null, buttons);
        }

        /// <summary>
        /// Unlike the other dialogs, this does not hide the loader. It resolves true when the OK
        /// button is chosen, and its defaults hold login-prompt texts.
        /// </summary>
        public static async Task<bool> ShowConfirmAsync(string message = "您还未登录，无法进行此操作", string okText = "登录", string cancelText = "取消")
        {
            return await UserDialogs.Instance.ConfirmAsync(message, null, okText, cancelText);
        }
    }
}
