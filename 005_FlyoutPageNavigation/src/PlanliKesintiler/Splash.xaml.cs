using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Xamarin.Essentials;


namespace PlanliKesintiler
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Splash : ContentPage
    {
        public Splash()
        {
          
            InitializeComponent();

            // Uygulama versiyonunu etikette göster
            string versiyon = AppInfo.VersionString; // Örneğin "1.0.0"

            // "lblSplash" etiketine versiyon bilgisi ekle
            lblSplash.Text = "Örnek Dağıtım Planlı Kesintiler " + versiyon;

        }



        /// <summary>
        /// Fades the logo in, then replaces the whole MainPage, so the splash cannot be returned to
        /// with back navigation.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await Task.Delay(100);

            // The logo starts transparent and fades in over 500 ms before the switch.
            myApp_Logo.Opacity = 0;

            // With a single task, WhenAny waits exactly as long as that task.
            await Task.WhenAny
            (
                myApp_Logo.FadeTo(1, 500)
             );

            // Mevcut ana sayfayı yeni sayfa ile değiştiriyoruz.
            Application.Current.MainPage = new MainPage
            {
                
                
            };
            
        }
    }
}
