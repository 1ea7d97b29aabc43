/*
 * Maps each sign-up form field, a FormDto, to an input template by its FormType, one template per
 * field kind.
 */
using System;
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class LiveSignupTemplateSelector : DataTemplateSelector
    {
        public DataTemplate InputTemplate
        {
            get;
            set;
        }
        public DataTemplate EmailTemplate
        {
            get;
            set;
        }
        public DataTemplate NumberTemplate
        {
            get;
            set;
        }
        public DataTemplate RadioTemplate
        {
            get;
            set;
        }
        public DataTemplate CheckboxTemplate
        {
            get;
            set;
        }
        public DataTemplate OnlyCheckboxTemplate
        {
            get;
            set;
        }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The item must be a FormDto; the direct cast throws InvalidCastException otherwise.
            var formModel = (FormDto)item;
            switch (formModel.Type)
            {
                // Text and any FormType not listed below both get InputTemplate, so an unlisted
                // field kind shows as a plain text input.
                case FormType.Text:
                    return InputTemplate;
                case FormType.Email:
                    return EmailTemplate;
                case FormType.Number:
                    return NumberTemplate;
                case FormType.Radio:
                    return RadioTemplate;
                case FormType.Checkbox:
                    return CheckboxTemplate;
                case FormType.OnlyCheckbox:
                    return OnlyCheckboxTemplate;
                default:
                    return InputTemplate;
            }

        }
    }
}
