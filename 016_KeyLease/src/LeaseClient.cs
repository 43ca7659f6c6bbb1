/*
 * Wraps HTTP calls to a license server whose base address, key id and bearer session token travel
 * in a RequestData object. Each request method builds a URL from rd.m_lc_addr, reports the
 * outgoing text through OnResponeEvent, sends it with the one shared HttpClient, and returns a
 * string dictionary. On a completed call that dictionary holds the body and status name under the
 * Key_ constants; when a caught exception occurs, OnException fills it with error entries instead.
 * RegisterNode comes first for the authenticated calls: it stores the returned session token in
 * rd, and UnregisterNode, leasePost and leases_del then send that token as a Bearer header. The
 * timed calls also write millisecond timings to MainWindow.Log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.IO;
using System.Reflection;
using System.Diagnostics;

using Newtonsoft.Json;
using System.Net.Security;

namespace KeyLease
{
	public class LeaseClient
	{
        /// <summary>
        /// Shared by all request methods of this instance, so anything set on the client itself
        /// would reach every call; per-call headers such as Authorization are put on each
        /// HttpRequestMessage instead.
        /// </summary>
        readonly HttpClient m_client = new HttpClient();

		/// <summary>
		/// Sample leases: the leasePost payloads built by MainWindow use this list, and leases_del
		/// falls back to its ids when no LeasesDel is passed. Being public and mutable, a change
		/// made by a caller shows up in both.
		/// </summary>
		public List<Lease> m_leases_example = new List<Lease>()
		{
			new Lease { id = "EE135E17-7DF3-EB11-8F62-C860008A29F9", type = "31", count = 1 },
			new Lease { id = "F0135E17-7DF3-EB11-8F62-C860008A29F9", type = "0", count = 1 }
		};

		/// <summary>
		/// Both settings are static on ServicePointManager, so they apply process-wide rather than
		/// to this instance; the callback is added with +=, so each LeaseClient built adds one more
		/// subscription.
		/// </summary>
		public LeaseClient()
		{
		  System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
					| SecurityProtocolType.Tls11
					| SecurityProtocolType.Tls12;

            ServicePointManager.ServerCertificateValidationCallback += ManualSslVerification;
		}
		~LeaseClient()
		{
		}
		public event EventHandler<ResponseEventArgs> OnResponeEvent;
        public event EventHandler<ResponseEventArgs> OnSessionReg;
        public string makeUiqueNodeId(string key)
        {
            // Spaces are removed from the whole result, machine name included: machine "MY PC"
            // with key "K 1" gives "MYPC_K1".
            return string.Format("{0}_{1}", Environment.MachineName, key).Replace(" ", string.Empty);
        }
		/// <summary>
		/// Event type codes read by MainWindow: 0 for response or error text, 101 for request URLs
		/// and payloads (OnRequest), 102 for the printed HttpRequestMessage (OnRawRequest).
		/// Handlers run synchronously before the calling method continues.
		/// </summary>
		void OnRespone(string resp_in)
		{
			if (OnResponeEvent != null)
				OnResponeEvent(this, new ResponseEventArgs { type = 0, resp = resp_in });
		}
		void OnRequest(string resp_in)
		{
            if (OnResponeEvent != null)
                OnResponeEvent(this, new ResponseEventArgs { type = 101, resp = resp_in });
        }
        void OnRawRequest(string resp_in)
        {
            if (OnResponeEvent != null)
                OnResponeEvent(this, new ResponseEventArgs { type = 102, resp = resp_in });
        }

        /// <summary>
        /// Certificate callback: when the platform reports no policy errors the certificate is
        /// accepted as is. Otherwise it loads a CA certificate from a file beside the entry
        /// assembly, adds it to the chain's extra store, allows an unknown root, and rebuilds the
        /// chain for the server certificate. The certificate is accepted only if the build succeeds
        /// and that CA is one of the chain elements.
        /// </summary>
        public static bool ManualSslVerification(
                object sender,
                X509Certificate certificate,
                X509Chain chain,
                SslPolicyErrors sslPolicyErrors)
        {
            // === success condition
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }
            // === failure condition
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
            var local_cert = new X509Certificate2(certificate);

            // The path is joined with a backslash, Windows style; a missing or unreadable file
            // makes the X509Certificate2 constructor below throw.
            string ca_cert = string.Format(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\ngp_psim.ca");
            var externalCert = new X509Certificate2(fileName: ca_cert);
            chain.ChainPolicy.ExtraStore.Add(externalCert);
            var is_chain_builded = false;
            if (chain.Build(local_cert))
            {
                // A successful build alone is not enough: the CA loaded from file has to appear
                // among the chain elements, compared byte for byte, so a chain that built through
                // some other root returns false.
                is_chain_builded = chain.ChainElements.Cast<X509ChainElement>()
                          .Any(x => x.Certificate.RawData.SequenceEqual(externalCert.GetRawCertData()));
            }
            return is_chain_builded;
        }

        /// <summary>
        /// GET of statistics for rd.m_key_id; the body is returned raw, without parsing. A
        /// non-success status does not throw: its name, such as "OK" or "NotFound", is stored under
        /// Key_status_code like any other.
        /// </summary>
        public async Task<Dictionary<string, string>> GetStat(RequestData rd)
        {
            var ret_val = new Dictionary<string, string>();
            try
            {
               var tm = string.Format(rd.m_lc_addr + @"/license/statistics?id=" + rd.m_key_id);
                OnRequest(tm);
                var response = await m_client.GetAsync(tm);
                var responseBody = await response.Content.ReadAsStringAsync();
                ret_val[Key_resp_body] = responseBody;
                ret_val[Key_status_code] = response.StatusCode.ToString();
                OnRespone(responseBody);
            }
            catch ( Exception ex)
            {
                // Failed connections and rejected certificates end here; the dictionary then holds
                // error entries instead of a body.
                OnException(ret_val, ex);
            }
            return ret_val;
        }

        /// <summary>
        /// Получить статистику по хосту
        /// </summary>
        public async Task<Dictionary<string, string>> GetStatByHost(RequestData rd)
        {
            var ret_val = new Dictionary<string, string>();
            try
            {
                // Same flow as GetStat; only the path differs.
                var tm = string.Format(rd.m_lc_addr + @"/license//statisticsByHosts?id=" + rd.m_key_id);
                OnRequest(tm);
                var response = await m_client.GetAsync(tm);
                var responseBody = await response.Content.ReadAsStringAsync();
                ret_val[Key_resp_body] = responseBody;
                ret_val[Key_status_code] = response.StatusCode.ToString();
                OnRespone(responseBody);
            }
            catch (Exception ex)
            {
                OnException(ret_val, ex);
            }
            return ret_val;
        }

        /// <summary>
        /// Registers this machine as a node for rd.m_key_id with a POST of a JSON Node and takes
        /// the session token from the reply. rd is changed in place, so the caller's RequestData
        /// carries the token into later calls.
        /// </summary>
        public async Task<Dictionary<string, string>> RegisterNode(RequestData rd)
        {
            var ret_val = new Dictionary<string, string>();
            try
            {
                var totalStopwatch = Stopwatch.StartNew();

                string reqestUrl = string.Format(rd.m_lc_addr + @"/license/node");
                var node = new Node
                {
                    id = rd.m_key_id,
                    nodeInfo = new nodeInfo()
                    {
                        uniqueNodeId = makeUiqueNodeId(rd.m_key_id),
                        nodeName = Environment.MachineName,
                        tickets = new List<Ticket>()
                    }
                };
                node.nodeInfo.tickets.Add(new Ticket
                {
                    nodeName = Environment.MachineName,
                    domainName = "test"

                });
                // The indented JSON is sent as is and also reported through OnRequest and the
                // debug log.
                string stringPayload = JsonConvert.SerializeObject(node, Formatting.Indented);
                var httpContent = new StringContent(stringPayload, System.Text.Encoding.UTF8, "application/json");
                OnRequest(reqestUrl);
                OnRequest(stringPayload);
                var httpStopwatch = Stopwatch.StartNew();
                // totalStopwatch runs from before the payload was built, httpStopwatch covers only
                // PostAsync, and readStopwatch covers only ReadAsStringAsync.
                using (var response = await m_client.PostAsync(reqestUrl, httpContent))
                {
                    httpStopwatch.Stop();
                    var readStopwatch = Stopwatch.StartNew();
                    String responseBody = await response.Content.ReadAsStringAsync();
                    readStopwatch.Stop();
                    OnRespone(responseBody);
                    OnRespone(response.ToString());
                    var definition = new { sessionToken = "" };
                    // Only sessionToken is read from the body. An empty body deserializes to null
                    // and leaves rd.sessionToken untouched. Text that is not JSON throws and is
                    // handled by OnException, so neither the token nor the body is stored.
                    var resp = JsonConvert.DeserializeAnonymousType(responseBody, definition);
                    if( resp != null)
                    {
                        rd.sessionToken = resp.sessionToken;
                        ret_val[Key_session_token] = resp.sessionToken;

                    }
                    ret_val[Key_resp_body] = responseBody;
                    ret_val[Key_status_code] = response.StatusCode.ToString();
                    totalStopwatch.Stop();
                    string perfInfo = " RegisterNode: " + stringPayload + ", ";
                    // Add timing information
                    perfInfo += $"timings - Total: {totalStopwatch.ElapsedMilliseconds}ms, " +
                              $"HTTP: {httpStopwatch.ElapsedMilliseconds}ms, " +
                              $"Read: {readStopwatch.ElapsedMilliseconds}ms";

                    MainWindow.Log.Debug( perfInfo);
                }
                // Raised after any completed response, success status or not, with the current
                // rd.sessionToken as resp; MainWindow uses it to refresh the title and keep the
                // token. It is not raised when an exception was caught.
                if( OnSessionReg != null)
                     OnSessionReg(this, new ResponseEventArgs { type = 101, resp = rd.sessionToken});

            }
			catch (Exception ex)
			{
				OnException( ret_val, ex);
			}
            return ret_val;
        }

		/// <summary>
		/// Sends DELETE to the same /license/node path as registration, with no body, so the node
		/// is identified only by the Bearer session token. rd.sessionToken is left as it was
		/// afterwards.
		/// </summary>
		public async Task<Dictionary<string, string>> UnregisterNode(RequestData rd )
		{
            var ret_val = new Dictionary<string, string>();
            try
			{
                var totalStopwatch = Stopwatch.StartNew();
                string reqestUrl = string.Format(rd.m_lc_addr + @"/license/node");
				OnRequest(reqestUrl);
				using (var request = new HttpRequestMessage(HttpMethod.Delete, reqestUrl))
				{
					request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", rd.sessionToken);
					OnRawRequest(request.ToString());

                    var httpStopwatch = Stopwatch.StartNew();
                    using (var response = await m_client.SendAsync(request))
                    {
                        httpStopwatch.Stop();
                        var readStopwatch = Stopwatch.StartNew();
                        String responseBody = await response.Content.ReadAsStringAsync();
                        readStopwatch.Stop();

                        ret_val[Key_resp_body] = responseBody;
                        ret_val[Key_status_code] = response.StatusCode.ToString();
                        // The response object's text is reported rather than the body, though the
                        // body is still returned under Key_resp_body.
                        OnRespone(response.ToString());
                        totalStopwatch.Stop();

                        string perfInfo = " UnregisterNode ";
                        perfInfo += $"timings - Total: {totalStopwatch.ElapsedMilliseconds}ms, " +
                                $"HTTP: {httpStopwatch.ElapsedMilliseconds}ms, " +
                                $"Read: {readStopwatch.ElapsedMilliseconds}ms";

                        MainWindow.Log.Debug(perfInfo);
                    }
				}
			}
			catch (Exception ex)
			{
				OnException( ret_val, ex);
			}
            return ret_val;
        }

        /// <summary>
        /// Updates the ret_val to reflect request failure.
        /// </summary>
        /// <param name="ret_val">The dictionary object that is to reflect the 
        ///         request failure.</param>
        /// <param name="ex">The exception object that has details of the 
        ///         exception that occurred.</param>
        private void OnException( Dictionary<string, string> ret_val, Exception ex )
        {
            // Handled failures also get NotFound's name as their status; the "error" key, set to
            // "1" only here, is what tells them apart from a real 404 response.
            ret_val[Key_status_code] = HttpStatusCode.NotFound.ToString();
            ret_val["error"] = "1";
            ret_val["error_message"] = ex.Message;
            // The exception message is also reported as response text with type 0.
            OnRespone(ex.Message);
        }

        /// <summary>
        /// Gets the list of keys from the license server.
        /// </summary>
        /// <returns></returns>
        public async Task<Dictionary<string, string>> GetKeys( RequestData rd )
		{
			var ret_val = new Dictionary<string, string>();
            try
            {
                string reqestUrl = string.Format(rd.m_lc_addr + @"/license/keys");
                OnRequest(reqestUrl);
                // Sent without a Bearer header, like the other GET calls.
                var response = await m_client.GetAsync(reqestUrl);
                var responseBody = await response.Content.ReadAsStringAsync();
                ret_val[Key_resp_body] = responseBody;
                ret_val[Key_status_code] = response.StatusCode.ToString();
                OnRespone(responseBody);
            }
            catch (Exception ex)
            {
                OnException(ret_val, ex);
            }
            return ret_val;
		}

        public async Task<Dictionary<string, string>> GetKeysAll( RequestData rd )
        {
            var ret_val = new Dictionary<string, string>();
            try
            {
                // The key id goes into the path: with id "K1" the URL is the base address followed
                // by /license/keys/K1/all.
                string reqestUrl = string.Format(rd.m_lc_addr + @"/license/keys/" + rd.m_key_id + "/all");
                OnRequest(reqestUrl);
                var response = await m_client.GetAsync(reqestUrl);
                var responseBody = await response.Content.ReadAsStringAsync();
                ret_val[Key_resp_body] = responseBody;
                ret_val[Key_status_code] = response.StatusCode.ToString();
                OnRespone(responseBody);
            } catch(Exception ex)
            {
                OnException(ret_val, ex);
            }
            return ret_val;
        }

        /// <summary>
        /// Sends stringPayload unchanged to /license/leases with the given HTTP method (MainWindow
        /// passes "POST" or "PATCH") and the Bearer token. Each lease id in the reply is then
        /// stored as an extra key beside resp_body and status_code: "1" for proceeded, "0" for
        /// declined.
        /// </summary>
        public async Task<Dictionary<string, string>> leasePost(string method, RequestData rd, string stringPayload)
        {
            var totalStopwatch = Stopwatch.StartNew();
            var ret_val = new Dictionary<string, string>();
            try
            {
                string reqestUrl = string.Format(rd.m_lc_addr + @"/license/leases");
                var httpContent = new StringContent(stringPayload, System.Text.Encoding.UTF8, "application/json");
                OnRequest(reqestUrl);
                OnRequest(stringPayload);

                // new HttpMethod takes any token, so the verb is not limited to the standard ones;
                // an empty or malformed name throws and is handled by OnException.
                var request = new HttpRequestMessage(new HttpMethod(method), reqestUrl);
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", rd.sessionToken);
                request.Content = httpContent;
                OnRawRequest(request.ToString());
                var httpStopwatch = Stopwatch.StartNew();
                using (var response = await m_client.SendAsync(request))
                {
                    httpStopwatch.Stop();
                    var readStopwatch = Stopwatch.StartNew();
                    string responseBody = await response.Content.ReadAsStringAsync();
                    readStopwatch.Stop();
                    ret_val[Key_resp_body] = responseBody;
                    ret_val[Key_status_code] = response.StatusCode.ToString();
                    OnRespone(responseBody);
                    var deserializationStopwatch = Stopwatch.StartNew();
                    var definition = new LeasesRet();
                    // A LeasesRet instance serves as the template, which amounts to deserializing
                    // into LeasesRet. Body and status are already stored before this step, so if
                    // the body is not JSON the body stays, status_code is overwritten with
                    // NotFound's name, and the error keys are added.
                    var leases_ret = JsonConvert.DeserializeAnonymousType(responseBody, definition);
                    deserializationStopwatch.Stop();
                    if (leases_ret != null)
                    {
                        if (leases_ret.proceeded != null)
                        {
                            foreach (var lease in leases_ret.proceeded)
                            {
                                ret_val[lease.id] = "1";
                            }
                        }
                        if (leases_ret.declined != null)
                        {
                            // Declined ids are written after proceeded ones, so an id found in
                            // both lists ends as "0": proceeded [A] with declined [A, B] gives
                            // A="0" and B="0".
                            foreach (var lease in leases_ret.declined)
                            {
                                ret_val[lease.id] = "0";
                            }
                        }
                    }
                    totalStopwatch.Stop();
                    string perfInfo = " leasePost: " + stringPayload + ", metod: "+ method +", ";
                    // Add timing information
                    perfInfo += $"timings - Total: {totalStopwatch.ElapsedMilliseconds}ms, " +
                              $"HTTP: {httpStopwatch.ElapsedMilliseconds}ms, " +
                              $"Read: {readStopwatch.ElapsedMilliseconds}ms, " +
                              $"Deserialize: {deserializationStopwatch.ElapsedMilliseconds}ms";

                    MainWindow.Log.Debug(perfInfo);
                }
            }
            catch (Exception ex)
            {
                OnException(ret_val, ex);
            }
            return ret_val;
        }

        /// <summary>
        /// Sends DELETE with a JSON body naming the leases to release; when node is null, the body
        /// lists the ids of m_leases_example instead.
        /// </summary>
        public async Task<Dictionary<string, string>> leases_del(RequestData rd, LeasesDel node = null )
		{
            var totalStopwatch = Stopwatch.StartNew();
            var ret_val = new Dictionary<string, string>();
            try
			{
                string reqestUrl = string.Format(rd.m_lc_addr + @"/license/leases");
				if (node == null)
				{

					List<LeaseDel> leases_dels = new List<LeaseDel>();
					foreach (var leasei in m_leases_example)
					{
						leases_dels.Add(new LeaseDel { id = leasei.id });
					}
					node = new LeasesDel { leases = leases_dels };
				}
				string stringPayload = JsonConvert.SerializeObject(node, Formatting.Indented);
                var httpContent = new StringContent(stringPayload, System.Text.Encoding.UTF8, "application/json");
				OnRequest(reqestUrl);
				OnRequest( stringPayload);

				using (var request = new HttpRequestMessage(HttpMethod.Delete, reqestUrl))
				{
					request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", rd.sessionToken);
					request.Content = httpContent;
                    OnRawRequest(request.ToString());

                    var httpStopwatch = Stopwatch.StartNew();
                    using (var response = await m_client.SendAsync(request))
                    {
                        httpStopwatch.Stop();
                        var readStopwatch = Stopwatch.StartNew();
                        String responseBody = await response.Content.ReadAsStringAsync();
                        readStopwatch.Stop();

                        ret_val[Key_resp_body] = responseBody;
                        ret_val[Key_status_code] = response.StatusCode.ToString();
                        OnRespone(response.StatusCode.ToString());
                        // Add timing information
                        totalStopwatch.Stop();
                        string perfInfo = " leasesDel: " + stringPayload+ " "
                                  +$"timings - Total: {totalStopwatch.ElapsedMilliseconds}ms, " +
                                  $"HTTP: {httpStopwatch.ElapsedMilliseconds}ms, " +
                                  $"Read: {readStopwatch.ElapsedMilliseconds}ms";

                        MainWindow.Log.Debug(perfInfo);
                    }
				}
			}
			catch (HttpRequestException ex )
			{
				OnException( ret_val, ex);
			}
            return ret_val;
        }

        /// <summary>
        /// Dictionary keys shared by all request methods; leasePost adds lease ids to the same
        /// dictionary.
        /// </summary>
        public static readonly string Key_resp_body = "resp_body";
        public static readonly string Key_status_code = "status_code";
        public static readonly string Key_session_token = "session_token";
        public static readonly string Key_key_id = "key_id";
    }
}
