/*
 * Selectable quiz answer that reports selection flips through OnValueChange.
 */
using System;

namespace MvxStandardTemplate.Model
{
    public class QuizAnswerModel
    {
        public string AnswerTitle { get; set; }
        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if(value != _isSelected)
                {
                    // The callback runs before the new value is stored, so IsSelected still reads
                    // the old value inside it; assigning the same value again triggers nothing.
                    OnValueChange?.Invoke();
                }
                _isSelected = value;
            }
        }
        public int Id { get; set; }
        public Action OnValueChange { get; set; }
    }
}
