namespace StorageApi
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Microsoft.Rest.Serialization;
    using Newtonsoft.Json;

    /// <summary>
    /// Client of the file store's web API. Every operation is POST {BaseUri}api/{Group}/{Operation} with
    /// the request model as a JSON body, answered by HTTP 200 and the response model as JSON.
    /// </summary>
    public partial class StorageApiClient : ServiceClient<StorageApiClient>
    {
        /// <summary>
        /// Initializes a new instance of the StorageApiClient class.
        /// </summary>
        /// <param name='baseUri'>
        /// The base URI of the service, for example http://host/.
        /// </param>
        /// <param name='credentials'>
        /// Credentials that may add headers to each request.
        /// </param>
        public StorageApiClient(Uri baseUri, ServiceClientCredentials credentials)
        {
            BaseUri = baseUri;
            Credentials = credentials;
            Storage = new Storage(this);
            SerializationSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
            DeserializationSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
            Credentials?.InitializeServiceClient(this);
        }

        /// <summary>
        /// The base URI of the service.
        /// </summary>
        public Uri BaseUri { get; set; }

        /// <summary>
        /// Gets the JSON serialization settings of request bodies.
        /// </summary>
        public JsonSerializerSettings SerializationSettings { get; private set; }

        /// <summary>
        /// Gets the JSON deserialization settings of response bodies.
        /// </summary>
        public JsonSerializerSettings DeserializationSettings { get; private set; }

        /// <summary>
        /// Gets the credentials that process each request.
        /// </summary>
        public ServiceClientCredentials Credentials { get; private set; }

        /// <summary>
        /// Gets the Storage operations: upload, download and sharing of files.
        /// </summary>
        public virtual IStorage Storage { get; private set; }

        /// <summary>
        /// Sends one operation: POST {BaseUri}api/{group}/{operation} with body as JSON. HTTP 200 is
        /// deserialized into the result's Body; any other status throws HttpOperationException.
        /// </summary>
        internal async Task<HttpOperationResponse<T>> SendAsync<T>(string group, string operation, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(BaseUri.AbsoluteUri.TrimEnd('/') + "/api/" + group + "/" + operation));
            if (customHeaders != null)
            {
                foreach (var header in customHeaders)
                {
                    request.Headers.Remove(header.Key);
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            string requestContent = SafeJsonConvert.SerializeObject(body, SerializationSettings);
            request.Content = new StringContent(requestContent, Encoding.UTF8);
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json; charset=utf-8");
            if (Credentials != null)
            {
                await Credentials.ProcessHttpRequestAsync(request, cancellationToken).ConfigureAwait(false);
            }
            HttpResponseMessage response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            string responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var ex = new HttpOperationException(string.Format("Operation returned an invalid status code '{0}'", response.StatusCode));
                ex.Request = new HttpRequestMessageWrapper(request, requestContent);
                ex.Response = new HttpResponseMessageWrapper(response, responseContent);
                request.Dispose();
                response.Dispose();
                throw ex;
            }
            var result = new HttpOperationResponse<T> { Request = request, Response = response };
            try
            {
                result.Body = SafeJsonConvert.DeserializeObject<T>(responseContent, DeserializationSettings);
            }
            catch (JsonException e)
            {
                request.Dispose();
                response.Dispose();
                throw new SerializationException("Unable to deserialize the response.", responseContent, e);
            }
            return result;
        }
    }
}
