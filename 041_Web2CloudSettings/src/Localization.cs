namespace Web2CloudSettings
{
    /// <summary>
    /// The form's captions and messages, read with XmlSerializer from Languages\&lt;culture&gt;\&lt;assembly&gt;.xml
    /// (one element per property). MainForm shows "[Name]" for each one left empty.
    /// </summary>
    public class Localization
    {
        public string HeaderText { get; set; }
        public string CloudUrl { get; set; }
        public string DomainsName { get; set; }
        public string Register { get; set; }
        public string Unregister { get; set; }
        public string SuccessRegisterString { get; set; }
        public string SuccessUnregisterString { get; set; }
        public string ResponseHeader { get; set; }
        public string ErrorString { get; set; }
        public string LicenseNotFound { get; set; }
    }
}
