namespace AlraTor
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Client of the dealer CRM web API. Every operation is POST {BaseUri}api/{Group}/{Operation} with
    /// the request model as a JSON body, answered by HTTP 200 and the response model as JSON.
    /// </summary>
    public partial class AlraTorClient : ServiceClient<AlraTorClient>
    {
        /// <summary>
        /// Initializes a new instance of the AlraTorClient class.
        /// </summary>
        /// <param name='baseUri'>
        /// The base URI of the service, for example http://host/.
        /// </param>
        /// <param name='credentials'>
        /// Credentials that may add headers to each request.
        /// </param>
        public AlraTorClient(Uri baseUri, ServiceClientCredentials credentials)
        {
            BaseUri = baseUri;
            Credentials = credentials;
            User = new UserOperations(this);
            Sales = new Sales(this);
            Admin = new Admin(this);
            Feedback = new Feedback(this);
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
        /// Gets the User operations: login, sign-up, password and verification codes.
        /// </summary>
        public virtual IUser User { get; private set; }

        /// <summary>
        /// Gets the Sales operations: leads, follow-ups, masters and automobiles.
        /// </summary>
        public virtual ISales Sales { get; private set; }

        /// <summary>
        /// Gets the Admin operations: policies, groups, organizations and plans.
        /// </summary>
        public virtual IAdmin Admin { get; private set; }

        /// <summary>
        /// Gets the Feedback operations.
        /// </summary>
        public virtual IFeedback Feedback { get; private set; }

        /// <summary>
        /// Sends one operation: POST {BaseUri}api/{group}/{operation} with body as JSON (OperationSender).
        /// </summary>
        internal Task<HttpOperationResponse<T>> SendAsync<T>(string group, string operation, object body, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
            => OperationSender.SendAsync<T>(HttpClient, BaseUri, Credentials, SerializationSettings, DeserializationSettings, group, operation, body, customHeaders, cancellationToken);
    }
}
