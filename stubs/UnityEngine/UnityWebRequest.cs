// Stand-in for the Unity engine's web request, with only the members that AssetsController calls.
// It does the real transfer: file:// addresses from the disk, http:// ones over HTTP.
using System;
using System.IO;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result
        {
            Success, ConnectionError, ProtocolError
        }

        private readonly string url;

        private UnityWebRequest(string url)
        {
            this.url = url;
        }

        public Result result { get; private set; }

        public string error { get; private set; }

        public DownloadHandler downloadHandler { get; } = new DownloadHandler();

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri);
        }

        /// <summary>
        /// Transfers the file before it returns; the coroutine that yields it resumes on the next
        /// frame. As in the engine, a failure is told by result and error, not thrown.
        /// </summary>
        public AsyncOperation SendWebRequest()
        {
            try
            {
                Uri address = new Uri(url);
                if (address.IsFile)
                {
                    downloadHandler.data = File.ReadAllBytes(address.LocalPath);
                }
                else
                {
                    using (HttpClient client = new HttpClient())
                    using (HttpResponseMessage response = client.Send(new HttpRequestMessage(HttpMethod.Get, address)))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            result = Result.ProtocolError;
                            error = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                            return new AsyncOperation();
                        }
                        downloadHandler.data = response.Content.ReadAsByteArrayAsync().Result;
                    }
                }
                result = Result.Success;
            }
            catch (Exception exception)
            {
                result = Result.ConnectionError;
                error = exception.Message;
            }
            return new AsyncOperation();
        }

        public void Dispose()
        {
        }
    }

    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
    }
}
