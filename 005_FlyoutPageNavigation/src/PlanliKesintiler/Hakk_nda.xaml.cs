/*
 * Builds the about text in code. After loading the XAML, it joins fixed project, contact and
 * location lines with the app version from Xamarin.Essentials into txtHakkında. The link handler
 * opens whatever URI text txtLink currently shows through the platform's handler.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PlanliKesintiler
{
    public partial class Hakkında : ContentPage
    {
        public Hakkında()
        {
            InitializeComponent();

            

            // Uygulama versiyonunu etikette göster
            string versiyon = Xamarin.Essentials.AppInfo.VersionString; // Örneğin "1.0.0"

            txtHakkında.Text = "Proje" + "\n" +
            "Deniz YILMAZ" + "\n\n" +
            "İletişim" + "\n" +
            "gelistirici@example.com" + "\n" +
            "iletisim@example.com" + "\n\n" +

            "Hakkında" + "\n" +
            "Örnek Dağıtım Planlı Kesintiler" + "\n" +
            versiyon + "\n\n" +

            "Kayseri / TÜRKİYE" + "\n" +
            "2024©";

        }

        private void clickLinked(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(txtLink.Text));
        }
    }
}
