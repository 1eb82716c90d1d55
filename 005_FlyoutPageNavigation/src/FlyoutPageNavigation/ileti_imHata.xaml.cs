/*
 * Form for sharing a coordinate by email. The subject is fixed, and the body is taken from the
 * "Hata" Properties entry. Sending uses Plugin.Messaging with the recipient typed into txtKimeH,
 * and the back button shows a new Nokta_Arama page as the flyout's Detail.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;


using Plugin.Messaging;


namespace FlyoutPageNavigation
{
    public partial class iletişimHata : ContentPage
    {
        public iletişimHata()
        {
            Title = "Koordinat Paylaşma";
            InitializeComponent();
            txtKonuH.Text = "Wellavex Rehberim Koordinat Paylaşma";           
            // The "Hata" key must already exist in Properties, because the indexer throws on a
            // missing key.
            txtAçıklamaH.Text = Application.Current.Properties["Hata"].ToString();
            
        }

        //                                                          Mail Field                              /// 

       

        void gönderClick(object sender, EventArgs e)
        {
           
            var email = CrossMessaging.Current.EmailMessenger;
            // The mail is sent only when email, HTML bodies and attachments are all reported as
            // supported; otherwise nothing happens.
            if (email.CanSendEmail && email.CanSendEmailBodyAsHtml && email.CanSendEmailAttachments)
            {
                // Send simple e-mail to single receiver without attachments, bcc, cc etc.
                var emailMessageBuilder = new EmailMessageBuilder()
                   .To(txtKimeH.Text)
                   .Subject(txtKonuH.Text)
                   .BodyAsHtml(txtAçıklamaH.Text)                  
                   .Build();

                email.SendEmail(emailMessageBuilder);
            }
        }

        /// <summary>
        /// Clears only the subject and body; the recipient in txtKimeH is kept.
        /// </summary>
        void btnTemizleClick(object sender, EventArgs e)
        {
            txtKonuH.Text = "";
            txtAçıklamaH.Text = ""; 
        }

        /// <summary>
        /// Creates a new Nokta_Arama page each time, so that page does not keep its earlier state.
        /// </summary>
        async void btnGeriClick(object sender, EventArgs e)
        {         
            ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage(new Nokta_Arama());                        
        }
    }
}
