/*
 * Contact form page. It prefills the recipients from the stored Com value and sends the subject
 * and description as an HTML email. The pressed and released handlers give the buttons a pushed-in
 * look, and the back button returns to a new home page.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Messaging;

namespace ZaldeNex
{
    public partial class iletişim : ContentPage
    {
        public iletişim()
        {
            InitializeComponent();

            // Com is seeded by MainPage and can be overwritten by Ayarlar's reset handler.
            txtKime.Text = Application.Current.Properties["Com"].ToString();
        }

        private void gönderClick(System.Object sender, System.EventArgs e)
        {
            var email = CrossMessaging.Current.EmailMessenger;
            // If any of the three capabilities is missing, the send tap does nothing.
            if (email.CanSendEmail && email.CanSendEmailBodyAsHtml && email.CanSendEmailAttachments)
            {
                // The recipients are split at commas, so "a,b" gives two addresses.
                var message = new EmailMessageBuilder()
                    .To(txtKime.Text.Split(","))
                    .Subject(txtKonu.Text)
                    .BodyAsHtml(txtAçıklama.Text)
                    .Build();
                email.SendEmail(message);
            }
        }
        private void btnTemizleClick(System.Object sender, System.EventArgs e)
        {
            txtKonu.Text = "";
            txtAçıklama.Text = "";
        }

        /// <summary>
        /// Requires the main page to be a FlyoutPage; the detail gets a fresh home page, so the
        /// previous navigation stack is dropped.
        /// </summary>
        async void btnGeriClick(System.Object sender, System.EventArgs e)
        {
            ((FlyoutPage)Xamarin.Forms.Application.Current.MainPage).Detail = new NavigationPage(new ZaldeNex.Anasayfa());
        }

        void gönderPressed(System.Object sender, System.EventArgs e)
        {
            gönderImage.Opacity = 0.5;
            // A larger margin shrinks the image inside its cell, and the released handler restores
            // it.
            gönderImage.Margin = new Thickness(8); //çekilmiş gibi gösterir
        }

        void gönderReleased(System.Object sender, System.EventArgs e)
        {
            gönderImage.Opacity = 1;
            gönderImage.Margin = new Thickness(5); //normale döndürür

        }

        void btnTemizlePressed(System.Object sender, System.EventArgs e)
        {
            sıfırlaImage.Opacity = 0.5;
            // Same pushed-in effect for the clear button, using a different margin pair.
            sıfırlaImage.Margin = new Thickness(3); //çekilmiş gibi gösterir

        }

        void btnTemizleReleased(System.Object sender, System.EventArgs e)
        {
            sıfırlaImage.Opacity = 1;
            sıfırlaImage.Margin = new Thickness(0); //normale döndürür

        }
    }
}
