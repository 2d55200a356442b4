namespace TelneVik.Tasnif
{
    /// <summary>
    /// Address and language of the classifier service, shared by the operations built from it.
    /// API_URL is the service root without a trailing '/'; Lang is the name language ("uz_cyrl", "uz", "ru").
    /// </summary>
    public class Settings
    {
        public Settings(string url, string lang)
        {
            API_URL = url;
            Lang = lang;
        }

        public string API_URL { get; set; }

        public string Lang { get; set; }
    }
}
