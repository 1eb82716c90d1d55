/*
 * Follow page whose three buttons open the Instagram, Facebook and YouTube links that MainPage's
 * refresh stored. Those keys are written only when a scraped link is an absolute address.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZaldeNex
{
    public partial class Takip : ContentPage
    {
        public Takip()
        {
            InitializeComponent();
        }

        void clickInstagram(System.Object sender, System.EventArgs e)
        {
            // The Uri constructor needs an absolute address, which the refresh guarantees for any
            // value it stores.
            Device.OpenUri(new System.Uri(Application.Current.Properties["insLink"].ToString()));
        }

        void clickFacebook(System.Object sender, System.EventArgs e)
        {
            Device.OpenUri(new System.Uri(Application.Current.Properties["faceLink"].ToString()));
        }

        void clickYoutube(System.Object sender, System.EventArgs e)
        {
            Device.OpenUri(new System.Uri(Application.Current.Properties["tubeLink"].ToString()));
        }
	}
}
