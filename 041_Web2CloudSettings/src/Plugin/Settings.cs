namespace Web2CloudSettings.Plugin
{
    /// <summary>
    /// The cloud registration the host keeps for this installation: the cloud's address, the registered domain's name and
    /// id, and the domain's bearer token. IS_DELETE is 1 when the host removes the object: the registration is then
    /// deleted without a dialog.
    /// </summary>
    public class Settings
    {
        public string CLOUD_URL = "https://cloud.example";
        public string DOMAIN_NAME = "";
        public string DOMAIN_ID = "";
        public string BEARER_TOKEN = "";
        public int IS_DELETE;
    }
}
