/*
 * Builds a NextPlatformEndpoint from a parameter string that carries Base64-encoded Msg text.
 * ToNextGatePlatform decodes the text, reads connection fields from the Msg, and takes the cluster
 * node name from a JSON node list in its "cluster_nodes" parameter.
 */
using DRAREREX.Misc;
using System;
using System.Linq;
using System.Text;

namespace monitor_an
{
    using Next;

    public static class IntellectSerializer
    {
        /// <summary>
        /// Splits the named parameter on "\n", skipping empty lines. Each line is Base64 decoded as
        /// UTF-8 and parsed as its own Msg, so "a\n\nb" yields two messages.
        /// </summary>
        static Msg[] fromMessage(string paramName, Msg sourceMsg)
        {
            return sourceMsg.GetParam(paramName)
                .Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(o => Encoding.UTF8.GetString(Convert.FromBase64String(o)))
                .Select(s => new Msg(s)).ToArray();
        }

        public static NextPlatformEndpoint ToNextGatePlatform(string paramBase64)
        {
            // Convert.FromBase64String throws FormatException on malformed input, and nothing here
            // catches it.
            var paramJson = Encoding.UTF8.GetString(Convert.FromBase64String(paramBase64));
            // Empty decoded text gives null, which updateMonitor in Logic turns into an exception.
            if (!string.IsNullOrEmpty(paramJson))
            {
                var msg = new Msg(paramJson);

                var clusterInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<next_gate.Entites.Nodes>(msg.GetParam("cluster_nodes"));
                // Only the first node flagged Selected counts; with none selected, ClusterNodeName
                // becomes an empty string.
                var clusterSelectedNode = clusterInfo.ClusterNodes.FirstOrDefault(o => o.Selected);

                return new NextPlatformEndpoint
                {
                    IpAddress = msg.GetParam("ip_address"),
                    Port = msg.GetParamAsInt32("port"),
                    BasePort = msg.GetParamAsInt32("base_port"),
                    Login = msg.GetParam("login"),
                    Pwd = msg.GetParam("pwd"),
                    MonitorPath = msg.GetParam("path"),
                    IsCloud = msg.GetParamAsInt32("is_cloud") > 0,
                    ClusterNodeName = clusterSelectedNode?.NodeName ?? string.Empty
                };
            }
            return null;
        }
    }
}
