/*
 * Subclasses ScrollView without adding any members or behaviour.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews {
    public class PaddedScrollView : ScrollView {

    }
}
