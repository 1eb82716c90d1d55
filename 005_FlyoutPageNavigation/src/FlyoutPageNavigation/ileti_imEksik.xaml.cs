/*
 * Form for reporting a missing coordinate by email. The constructor fills the recipient from
 * "Com", sets a fixed subject, and starts the body with the "Hata" text followed by blank fields
 * for coordinate, Yandex and Google links. Sending goes through Plugin.Messaging, and the back
 * button shows the Eksik_Kayıt page in the flyout.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;


using Plugin.Messaging;


namespace FlyoutPageNavigation
{
    public partial class iletişimEksik : ContentPage
    {
        public iletişimEksik()
        {
            Title = "Eksik Kayıt Bildir";
            InitializeComponent();
            txtKimeE.Text= Application.Current.Properties["Com"].ToString();
            txtKonuE.Text = "Wellavex Tesisleri Eksik Koordinat Bildirme";           
            // The "Hata" key must already exist in Properties, because the dictionary indexer
            // throws on a missing key; the template lines follow it after a blank line.
            txtAçıklamaE.Text = Application.Current.Properties["Hata"].ToString()
                                + "\n" + "\n" + "BİLGİLERİ GİRİN" + "\n" + "\n" + "Koordinat: " + "\n" + "\n" + "Yandex Url: " + "\n" + "\n" + "Google Url: ";
        }

        //                                                          Mail Field                              /// 

        void gönderClick(object sender, EventArgs e)
        {

            var email = CrossMessaging.Current.EmailMessenger;
            // The mail is sent only when all three capabilities are reported; otherwise the tap
            // does nothing.
            if (email.CanSendEmail && email.CanSendEmailBodyAsHtml && email.CanSendEmailAttachments)
            {
                // Send simple e-mail to single receiver without attachments, bcc, cc etc.
                var emailMessageBuilder = new EmailMessageBuilder()
                   .To(txtKimeE.Text)
                   .Subject(txtKonuE.Text)
                   .BodyAsHtml(txtAçıklamaE.Text)
                   .Build();

                email.SendEmail(emailMessageBuilder);
            }
        }

        void btnTemizleClick(object sender, EventArgs e)
        {
            txtKonuE.Text = "";
            txtAçıklamaE.Text = ""; 
        }

        /// <summary>
        /// Replaces the flyout's Detail with a new NavigationPage instead of popping, so
        /// Eksik_Kayıt starts as a fresh page.
        /// </summary>
        async void btnGeriClick(object sender, EventArgs e)
        {         
            ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage(new Eksik_Kayıt());                        
        }
    }
}
