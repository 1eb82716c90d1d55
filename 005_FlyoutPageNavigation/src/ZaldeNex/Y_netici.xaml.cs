/*
 * Shows a web view that always starts at one fixed sign-in page.
 */
using Xamarin.Forms;

namespace ZaldeNex
{
    public partial class Yönetici : ContentPage
    {
        public Yönetici()
        {
            InitializeComponent();
            web.Source = "https://mail.hostinger.com/?_task=logout&_token=YOUR_SESSION_TOKEN"; //sabit login linkten başlat
        }
    }
}
