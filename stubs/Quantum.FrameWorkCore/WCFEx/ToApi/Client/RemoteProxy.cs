// Stand-in for the maker's framework Quantum.FrameWorkCore: hands on to the WCF client that NuGet serves.
using System;
using System.ServiceModel;

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client
{
    /// <summary>
    /// Builds a WCF client for a service contract at the base address in REMOTE_PROXY_URL
    /// (http://localhost:5080/ when unset) followed by the contract's name.
    /// </summary>
    public static class RemoteProxy
    {
        public static T GetInstance<T>()
        {
            string baseAddress = Environment.GetEnvironmentVariable("REMOTE_PROXY_URL") ?? "http://localhost:5080/";
            return new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(baseAddress + typeof(T).Name)).CreateChannel();
        }
    }
}
