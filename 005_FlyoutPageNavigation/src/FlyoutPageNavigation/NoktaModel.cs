namespace FlyoutPageNavigation
{
    /// <summary>
    /// One point of the spreadsheet, as the search and missing-record lists show it.
    /// </summary>
    public class NoktaModel
    {
        public string ID { get; set; }
        public string Grup { get; set; }
        public string Tesis { get; set; }
        public string Koordinat { get; set; }
        public string Yandex { get; set; }
        public string Google { get; set; }
        public string Bilgi { get; set; }
    }
}
