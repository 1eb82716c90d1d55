/*
 * An about page that fills a label with fixed contact details plus the installed app's version
 * string, and opens the address shown in its link label when that label is clicked.
 */
using System;

using Xamarin.Essentials;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;
using static Xamarin.Essentials.Permissions;

namespace FlyoutPageNavigation
{
    public partial class Hakkında : ContentPage
    {
        public Hakkında()
        {
            InitializeComponent();

            String Version = AppInfo.VersionString;

        txtHakkında.Text = "Proje\nÖrnek Kişi\n\nİletişim\niletisim@mail.example\ndestek@mail.example\n" +
            "\nHakkında\nWellavex Uygulamaları Rehberi\n"+ Version+ "\n\nKayseri / TÜRKİYE\n2024©";



        }



        void clickLinked(object sender, EventArgs e)
        {

            // The link label's text must be an absolute URI, since the Uri constructor throws on
            // relative or malformed input.
            Device.OpenUri(new Uri(txtLink.Text));
        }








}
}
