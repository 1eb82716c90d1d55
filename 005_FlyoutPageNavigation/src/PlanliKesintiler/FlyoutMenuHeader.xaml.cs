/*
 * A Grid whose layout comes wholly from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PlanliKesintiler
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlyoutMenuHeader : Grid
    {
        public FlyoutMenuHeader()
        {
            InitializeComponent();
        }
    }
}
