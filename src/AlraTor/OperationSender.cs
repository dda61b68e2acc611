/*
 * Sends one JSON POST for a named group and operation and turns the reply into an
 * HttpOperationResponse<T>. The body is serialized, custom headers and then credentials are
 * applied, and the response text is read before the status is checked. A non-200 status throws
 * with the request and response text attached. On success the request and response are handed to
 * the caller undisposed inside the result.
 */
namespace AlraTor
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
    /// The send and parse logic of both client libraries (StorageApi compiles this file too).
    /// </summary>
    internal static class OperationSender
    {
        /// <summary>
        /// Sends one operation: POST {baseUri}api/{group}/{operation} with body as JSON. HTTP 200 is
        /// deserialized into the result's Body; any other status throws HttpOperationException.
        /// </summary>
        internal static async Task<HttpOperationResponse<T>> SendAsync<T>(HttpClient httpClient, Uri baseUri, ServiceClientCredentials credentials, JsonSerializerSettings serializationSettings, JsonSerializerSettings deserializationSettings, string group, string operation, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(baseUri.AbsoluteUri.TrimEnd('/') + "/api/" + group + "/" + operation));
            if (customHeaders != null)
            {
                foreach (var header in customHeaders)
                {
                    // Removing first makes a custom header replace any existing value instead of
                    // appending to it; the TryAdd result is ignored.
                    request.Headers.Remove(header.Key);
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            string requestContent = SafeJsonConvert.SerializeObject(body, serializationSettings);
            request.Content = new StringContent(requestContent, Encoding.UTF8);
            // Overrides the text/plain media type that StringContent sets by default.
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json; charset=utf-8");
            if (credentials != null)
            {
                await credentials.ProcessHttpRequestAsync(request, cancellationToken).ConfigureAwait(false);
            }
            HttpResponseMessage response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            // The body is read before the status check so that a failure can carry the server's
            // text.
            string responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            // Any status other than 200, including 201 or 204, is treated as a failure.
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
                result.Body = SafeJsonConvert.DeserializeObject<T>(responseContent, deserializationSettings);
            }
            catch (JsonException e)
            {
                request.Dispose();
                response.Dispose();
                // Only JsonException is caught here, and the raw response text travels with the
                // error.
                throw new SerializationException("Unable to deserialize the response.", responseContent, e);
            }
            return result;
        }
    }
}
