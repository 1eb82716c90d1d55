/*
 * Builds the about text from fixed credits and contact lines, the stored app name and the
 * installed version; Splash must already have set the app name key.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace ZaldeNex
{
    public partial class Hakkında : ContentPage
    {
        public Hakkında()
        {
            InitializeComponent();
            var versiyonNo = AppInfo.VersionString;

            txtHakkında.Text = $"Proje\nAli YILMAZ\nAyşe DEMİR\n\nİletişim\nadmin@shop.example\nowner@mail.example\n\nUygulama\n{Application.Current.Properties["UygulamaAdı"].ToString()}\n{versiyonNo}\n\nKayseri / TÜRKİYE\n2025©";

        }
    }
}
