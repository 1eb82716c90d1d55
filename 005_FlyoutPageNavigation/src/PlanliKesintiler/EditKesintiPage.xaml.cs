/*
 * Edits one Referanslar record on a modal page. The constructor copies the record's four text
 * fields into entries. Save writes the entry texts back onto that same object, hands it to the
 * callback and pops the modal. Cancel calls the callback with the object unchanged and does not
 * read the entries. Both handlers pop a modal, so the page must be pushed modally.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PlanliKesintiler
{
    public partial class EditKesintiPage : ContentPage
    {
       
        private Referanslar _kayit;
        private Action<Referanslar> _onSave;

        public EditKesintiPage(Referanslar kayit, Action<Referanslar> onSave)
        {



            // This must run first, because the Entry fields it creates are null until then.
            InitializeComponent();

           
            _kayit = kayit;
            _onSave = onSave;

            // Mevcut kaydın bilgilerini doldur
            EntryIlce.Text = kayit.Ilce;
            EntryMahalle.Text = kayit.Mahalle;
            EntryBaslangic.Text = kayit.Baslangıç;
            EntryBitis.Text = kayit.Bitiş;
        }

        private async void OnCancelClicked(object sender, EventArgs e)
        {
            //Menuden çıksa bile değişime kaydeder
            _onSave?.Invoke(_kayit);

            await Navigation.PopModalAsync();
        }

        private async void OnSaveClicked(object sender, EventArgs e)
        {
            // Yeni verileri al
            _kayit.Ilce = EntryIlce.Text;
            _kayit.Mahalle = EntryMahalle.Text;
            _kayit.Baslangıç = EntryBaslangic.Text;
            _kayit.Bitiş = EntryBitis.Text;

            // Dönüş verisi olarak güncellenmiş kaydı döndür
            _onSave?.Invoke(_kayit);

            await Navigation.PopModalAsync();
        }
    }
}
