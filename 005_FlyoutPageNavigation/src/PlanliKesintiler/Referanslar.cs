/*
 * Record shape for reference data and saved outage rows. The first five properties map to
 * uppercase JSON keys containing spaces, while the two time strings serialize under their own
 * property names.
 */
using Newtonsoft.Json;

namespace PlanliKesintiler
{
    public class Referanslar
    {
        [JsonProperty("SIRA NO")]
        public int SiraNo { get; set; }

        [JsonProperty("REFERANS NO")]
        public string ReferansNo { get; set; }

        [JsonProperty("İLÇE")]
        public string Ilce { get; set; }

        [JsonProperty("MAHALLE")]
        public string Mahalle { get; set; }

        [JsonProperty("TİP")]
        public string Tip { get; set; }

        public string Baslangıç { get; set; }
        public string Bitiş { get; set; }
    }
}
