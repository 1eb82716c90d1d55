/*
 * A contact page that prefills its recipient field from the application property "Com". Sending
 * builds an HTML email from the recipient, subject and body fields. Clearing empties only the
 * subject and body. The back action swaps the flyout's detail for a fresh navigation page.
 */
using System;
using Plugin.Messaging;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FlyoutPageNavigation
{
	public partial class iletişim : ContentPage
	{
		public iletişim()
		{
			InitializeComponent();

            // Indexing Properties throws if "Com" was never stored, so that key must be set before
            // this page is constructed.
            txtKime.Text = Application.Current.Properties["Com"].ToString();

        }



        private void gönderClick(object sender, EventArgs e) {

            var messenger1 = CrossMessaging.Current.EmailMessenger;

            // If any one of these three capabilities is missing, nothing is sent and no message is
            // shown.
            if (messenger1.CanSendEmail && messenger1.CanSendEmailBodyAsHtml && messenger1.CanSendEmailAttachments) {
                var email = new EmailMessageBuilder()
                    .To(txtKime.Text)
                    .Subject(txtKonu.Text)
                    .BodyAsHtml(txtAçıklama.Text)
                    .Build();

                messenger1.SendEmail(email);
            }
        }

        private void btnTemizleClick(object sender, EventArgs e) {

            txtKonu.Text = "";
            txtAçıklama.Text = "";

        }
        /// <summary>
        /// The cast requires the app's main page to be a FlyoutPage, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        private async void btnGeriClick(object sender, EventArgs e) {

            ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage(new Nokta_Arama());

        }


    }
}
