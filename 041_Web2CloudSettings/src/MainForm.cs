/*
 * Registers and unregisters a domain with a cloud service through a localized settings dialog.
 * Setup fills the text boxes from a Plugin.Settings object and keeps it in _settings. The Register
 * button posts a local key file and a name to the service and stores the returned token, id, name
 * and URL. Unregister sends a DELETE for the stored id and clears those fields. Every label and
 * message comes from the lazily loaded Localization, whose culture is read from product.config
 * beside the executable.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;

using JsonSerializer = Newtonsoft.Json.JsonConvert;

using System.Drawing;
using System.Net;
using Web2CloudSettings.Plugin;
using System.Security.Cryptography;

namespace Web2CloudSettings
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Cache for the Localization property; it stays null until the first read, which fills it.
        /// </summary>
        public Localization _localization;

        public readonly Color OBVETIX_COLOR = Color.FromArgb(130, 130, 130);

        public MainForm()
        {
            InitializeComponent();

            // Applied after InitializeComponent, so it replaces the form's default background.
            this.BackColor = OBVETIX_COLOR;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Must run before either button is clicked, because both handlers read and write
        /// _settings. Its first Localization read triggers the file load.
        /// </summary>
        public void Setup(Plugin.Settings settings)
        {
            this.Text = this.Localization.HeaderText;

            this.labelCloudUrl.Text = this.Localization.CloudUrl;
            this.labelDomainsName.Text = this.Localization.DomainsName;

            this.btnRegister.Text = this.Localization.Register;
            this.btnUnregister.Text = this.Localization.Unregister;

            this.txtUrl.Text = settings.CLOUD_URL;
            this.txtDomainsName.Text = settings.DOMAIN_NAME;

            this._settings = settings;
        }

        public void DoDeleteLicense() {
            try
            {
                // These ServicePointManager values are process-wide and affect every later request
                // in the process, not only this one; they allow TLS 1.0 through 1.2.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                var req = (HttpWebRequest)System.Net.WebRequest.Create(_settings.CLOUD_URL + "/api/v3/ac-backend/domains/" + _settings.DOMAIN_ID);
                req.Method = "DELETE";
                req.Headers["Authorization"] = "Bearer " + _settings.BEARER_TOKEN;

                string results;
                // GetResponse throws WebException for non-success status codes, so the fields are
                // cleared below only after the server accepted the delete.
                using (var resp = (HttpWebResponse)req.GetResponse())
                {
                    var stream = resp.GetResponseStream();
                    using (var reader = new StreamReader(stream))
                    {
                        results = reader.ReadToEnd();
                    }
                }

                // Reached only on success, so a failed call leaves the registration data intact.
                _settings.BEARER_TOKEN = "";
                _settings.CLOUD_URL = "https://cloud.example";
                _settings.DOMAIN_ID = "";
                _settings.DOMAIN_NAME = "";

                // The success box appears only when IS_DELETE is 0.
                if (_settings.IS_DELETE == 0)
                {
                    MessageBox.Show(this.Localization.SuccessUnregisterString, this.Localization.ResponseHeader, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Net.WebException ex)
            {
                // With IS_DELETE equal to 1, every web error is dropped without a message.
                if(_settings.IS_DELETE == 1)
                {
                    return;
                }

                try
                {
                    // When no response arrived at all, ex.Response is null and this line throws;
                    // the inner catch then shows ex.Message instead.
                    using (var reader = new System.IO.StreamReader(((HttpWebResponse)ex.Response).GetResponseStream()))
                    {
                        // The error body is parsed as ResponseError JSON, and its message field is
                        // shown.
                        ResponseError results = JsonSerializer.DeserializeObject<ResponseError>(reader.ReadToEnd());

                        MessageBox.Show(this.Localization.ErrorString + ": " + results.message, this.Localization.ErrorString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception _)
                {
                    if (_settings.IS_DELETE == 0) {
                        MessageBox.Show(this.Localization.ErrorString + ": " + ex.Message, this.Localization.ErrorString, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Shape of the JSON returned by a successful registration; Newtonsoft matches JSON keys to
        /// these field names.
        /// </summary>
        private struct ResponseSuccess
        {
            public int domainId;
            public string domainToken;
            public string publicKey;
        }

        /// <summary>
        /// Shape of the JSON error body. Registration shows its description field, and
        /// unregistration shows its message field.
        /// </summary>
        private struct ResponseError
        {
            public int code;
            public string description;
            public string key;
            public string message;
        }

        /// <summary>
        /// Body of the registration POST: the key file as Base64 plus the domain name.
        /// </summary>
        private struct Request
        {
            public string key;
            public string name;
        }

        /// <summary>
        /// If the executable is in C:\App, culture is "de" and this assembly is
        /// Web2CloudSettings.dll, the result is C:\App\Languages\de\Web2CloudSettings.xml. The file
        /// is named after this assembly, not the host executable, and each read re-parses
        /// product.config.
        /// </summary>
        public string LocalizationPath
        {
            get
            {
                string culture = this.LocalizationCulture;

                string file = Path.GetFileNameWithoutExtension(new Uri(Assembly.GetExecutingAssembly().CodeBase).AbsolutePath) + ".xml";

                return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Languages", culture, file);
            }
        }

        /// <summary>
        /// Loads product.config and returns the value attribute of the first root &lt;add&gt;
        /// element whose key attribute is "Culture".
        /// </summary>
        public string LocalizationCulture
        {
            get
            {
                string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "product.config");

                if (!File.Exists(fileName))
                {
                    MessageBox.Show(string.Format("Localization config file '{0}' not found!", fileName), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                XDocument xDoc = XDocument.Load(fileName);

                var culture = (from o in xDoc.Root.Elements("add")
                               where o.Attribute("key").Value == "Culture"
                               select o).FirstOrDefault();

                return culture.Attribute("value").Value;
            }
        }

        /// <summary>
        /// Loads the XML file only once. If the load fails for any reason, it uses a default
        /// instance. Then each string property that is still null or empty is set to its bracketed
        /// name, so an empty Register becomes "[Register]". Missing texts therefore show the same
        /// placeholders as the designer.
        /// </summary>
        public Localization Localization
        {
            get
            {
                if (this._localization == null)
                {
                    try
                    {
                        //create FileStream
                        using (var fileStream = File.OpenRead(this.LocalizationPath))
                        {
                            //create xml Serializer
                            var xmlSerializer = new XmlSerializer(typeof(Localization));

                            //deserialize FileStream
                            this._localization = xmlSerializer.Deserialize(fileStream) as Localization;
                        }
                    }
                    catch (Exception ex)
                    {
                        this._localization = new Localization();
                    }

                    {
                        Type type = typeof(Localization);
                        {
                            PropertyInfo[] props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                            foreach (PropertyInfo prop in props)
                            {
                                string value = prop.GetValue(this._localization, null) as string;
                                if (string.IsNullOrEmpty(value))
                                {
                                    prop.SetValue(this._localization, string.Format("[{0}]", prop.Name), null);
                                }
                            }
                        }
                    }
                }

                return this._localization;
            }
        }

        /// <summary>
        /// Directory of the running executable.
        /// </summary>
        public string AppPath
        {
            get
            {
                return Path.GetDirectoryName(Application.ExecutablePath);
            }
        }

        /// <summary>
        /// The settings change only after the POST succeeds. The catch order sends web errors, a
        /// missing key file and any other exception to different messages.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // A relative path, so the file is looked up in the current working directory, not
                // beside the executable.
                byte[] fileKey = System.IO.File.ReadAllBytes("psim.sec");
                string base64 = Convert.ToBase64String(fileKey);
                
                string name = txtDomainsName.Text;

                string json = JsonSerializer.SerializeObject(new Request
                {
                    key = base64,
                    name = name
                });

                // Uses the text box as it is now, not settings.CLOUD_URL.
                var webAddr = txtUrl.Text + "/api/v3/ac-backend/domains/licenseKey";
                
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                var httpWebRequest = (HttpWebRequest)WebRequest.Create(webAddr);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "POST";

                // Disposing the writer closes the request stream, which finishes sending the body
                // before GetResponse is called.
                using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    var results = streamReader.ReadToEnd();
                    // The numeric domainId becomes the string DOMAIN_ID that DoDeleteLicense later
                    // appends to its URL.
                    ResponseSuccess data = JsonSerializer.DeserializeObject<ResponseSuccess>(results);

                    _settings.BEARER_TOKEN = data.domainToken;
                    _settings.DOMAIN_ID = data.domainId.ToString();
                    _settings.DOMAIN_NAME = txtDomainsName.Text;
                    // Storing the URL that registered the domain makes a later unregister target
                    // the same server.
                    _settings.CLOUD_URL = txtUrl.Text;
                }

                MessageBox.Show(this.Localization.SuccessRegisterString, this.Localization.ResponseHeader, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (WebException ex)
            {
                try
                {
                    // As in DoDeleteLicense, a null ex.Response makes this throw, and the inner
                    // catch falls back to ex.Message.
                    using (var reader = new StreamReader(((HttpWebResponse)ex.Response).GetResponseStream()))
                    {   
                        var results = reader.ReadToEnd();

                        ResponseError finalResult = JsonSerializer.DeserializeObject<ResponseError>(results);

                        MessageBox.Show(this.Localization.ErrorString + ": " + finalResult.description, this.Localization.ErrorString, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                catch (Exception _)
                {
                    MessageBox.Show(this.Localization.ErrorString + ": " + ex.Message, this.Localization.ErrorString, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (FileNotFoundException _)
            {
                MessageBox.Show(this.Localization.LicenseNotFound, this.Localization.ErrorString, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.Localization.ErrorString + ": " + ex.Message, this.Localization.ErrorString, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Only delegates. DoDeleteLicense is public, so it can also run without this button, with
        /// IS_DELETE deciding whether messages appear.
        /// </summary>
        private void buttonUnregister_Click(object sender, EventArgs e)
        {
            DoDeleteLicense();
        }

        /// <summary>
        /// Assigned by Setup and null before it; both handlers dereference it.
        /// </summary>
        public Settings _settings { get; set; }
    }
}
