using System;
using Grpc.Core;
using Grpc.Core.Utils;

namespace DRAREREX.BusinessLayer.Contracts
{
    public class GrpcConnection : IDisposable
    {
        private Channel m_channel;
        /// <summary>
        /// The channel is built once here; changing NodeName afterwards does not reconnect.
        /// </summary>
        public GrpcConnection(string nodeName) : this(nodeName, 50051) { }
        public GrpcConnection(string nodeName, int port) { NodeName = nodeName; m_channel = createChannel(nodeName, port); }

        /// <summary>
        /// The root the server certificate must chain to: the embedded ANON_CERT unless the setting NgpRootCertificate
        /// (app.config) names a PEM file.
        /// </summary>
        public static string RootCertificate { get; set; } =
            string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["NgpRootCertificate"]) ? ANON_CERT
                : System.IO.File.ReadAllText(System.Configuration.ConfigurationManager.AppSettings["NgpRootCertificate"]);
        public Metadata.Entry AuthToken { get; set; }

        #region GrpcConnection
        public Channel Channel => m_channel;
        #endregion

        #region IDisposable
        public void Dispose()
        {
            // Blocks the caller until the channel finishes shutting down. Calling it again repeats
            // the shutdown on the same channel.
            if (m_channel != null) m_channel.ShutdownAsync().Wait();
        }
        #endregion

        #region Properties

        #region NodeName
        public string NodeName { get; set; }
        #endregion

        #region IsAlive
        public bool IsAlive => true;
        #endregion

        #endregion

        private const string ANON_CERT = @"-----BEGIN CERTIFICATE-----
MIIDaTCCAlGgAwIBAgIJAJencyQhQ8qbMA0GCSqGSIb3DQEBCwUAMEoxCzAJBgNV
BAYTAkdCMQ8wDQYDVQQHDAZMb25kb24xFjAUBgNVBAoMDUF4eG9uU29mdCBMdGQx
EjAQBgNVBAMMCUFub255bW91czAgFw0xNzExMDQxNzQ2MjRaGA8yMTE3MTAxMTE3
NDYyNFowSjELMAkGA1UEBhMCR0IxDzANBgNVBAcMBkxvbmRvbjEWMBQGA1UECgwN
QXh4b25Tb2Z0IEx0ZDESMBAGA1UEAwwJQW5vbnltb3VzMIIBIjANBgkqhkiG9w0B
AQEFAAOCAQ8AMIIBCgKCAQEAzLhprNSyvjcuiw166J15fBRkQU1AAHS2PHp80I90
z62GMPL+cS3K5QxudC2OaWnxZb2gbcpBNFzh7+tJUEzq/wI7lRKaKtiGtB1FaAKu
mPghkhd2/Tr8VTCrCY6FgJlTKqkcAv78VKeBBNonGpccN8nUbGvXJMXSzAk7bImw
DRQXNBCvuRG0FQtmE2oAoEWLXG0gH8EW1QztrFy9fHN/eR+Rcwzic4T4dvBYHZZN
BX3VjPOiu6OIK11DqrGJi3e9TN1QUcN4C9dpqldxPgvx9wgFncog9jD7HwJQ/DE/
IMAoVHwZ410KsN+o4tLJjkTVsEcW7rkbbJaBHfhD+yqmqQIDAQABo1AwTjAdBgNV
HQ4EFgQUdRGQ83k1T57/uaFMswDyHGfjxHQwHwYDVR0jBBgwFoAUdRGQ83k1T57/
uaFMswDyHGfjxHQwDAYDVR0TBAUwAwEB/zANBgkqhkiG9w0BAQsFAAOCAQEAvKNb
lR2hvMRRTZ/1hkORxKAHbglaxtOrTzMyEGLUyWUsliMt4vtXpeagivvQxbI1dzOm
y/1/hi6kGQ/aMSV8sw23H2mbDY7jgPTAvn6++ly2mStfpPd8gGhg2zdWryGVLXih
oNX40yASO2yDIDsbrsoNfu21vEhfK2WPG4xb1bk5Y+NCHXf19pBGm0qUrxg75IBH
C8SwFvPYezxCW68QuLCtPuG8nm7R22j1Gexz4cHrGvj45MRe/Ez73Zfu/uReIyj2
bnSNNu86vEk9gIXfAjuWOWivfBmfYV6pa718cWTClW2z2xlfTrW9Ft8hCqfJ3zUZ
l2hHTkJd4NqIUHblMQ==
-----END CERTIFICATE-----
";

        private Channel createChannel(string nodeName, int port)
        {
            // RootCertificate (the embedded PEM unless set) is the only root trusted, so a server whose certificate does not
            // chain to it fails the handshake.
            var channelCreds = new SslCredentials(RootCertificate);
            // The interceptor reads AuthToken on every call, so setting or clearing the token
            // later affects calls made after that change without rebuilding the channel. A null
            // token sends the call with no extra metadata.
            AsyncAuthInterceptor interceptor = (authUri, metadata) =>
            {
                if (AuthToken != null) metadata.Add(AuthToken);
                return TaskUtils.CompletedTask;
            };
            var compositeCreds = ChannelCredentials.Create(channelCreds, CallCredentials.FromInterceptor(interceptor));

            // Port 50051 unless given, so nodeName should be a host only. The name override makes TLS
            // check the server certificate against "Anonymous" rather than the host name, which
            // must match the pinned certificate's subject.
            return new Channel(nodeName, port, compositeCreds, new[] { new ChannelOption("grpc.ssl_target_name_override", "Anonymous") });
        }
    }
}
