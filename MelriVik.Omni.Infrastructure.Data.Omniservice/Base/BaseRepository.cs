using System;
using System.Collections;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace MelriVik.Omni.Infrastructure.Data.Omniservice.Base
{
    /// <summary>
    /// Posts a model as JSON to an operation of the back-office service and reads the reply.
    /// </summary>
    public abstract class BaseRepository
    {
        private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        /// <summary>
        /// The service's base URL, e.g. http://127.0.0.1:5080/omni; the app sets it from its
        /// preferences. Operations are posted to this URL followed by "/" and the operation name.
        /// </summary>
        public static string ServiceUrl { get; set; }

        /// <summary>
        /// Time a call may take when the caller passes no timeout of its own.
        /// </summary>
        public static int DefaultTimeout { get; set; } = 60000;

        /// <summary>
        /// Wire format of models and replies. Properties typed by an interface (the calculators a
        /// transaction is given locally) are behaviour, not data, and are not sent. A reply's values
        /// replace the defaults its objects are constructed with, private setters included.
        /// </summary>
        public static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new DataOnlyContractResolver(),
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        /// <summary>
        /// Posts the model to the operation and returns the reply read as T. A timeout of 0 means
        /// DefaultTimeout (milliseconds). A reply other than success raises an OmniServiceException
        /// with the message the service gave.
        /// </summary>
        protected T PostData<T>(object model, string method, int timeout = 0)
        {
            var url = ServiceUrl.TrimEnd('/') + "/" + method;
            var content = new StringContent(JsonConvert.SerializeObject(model, SerializerSettings), Encoding.UTF8, "application/json");

            using (var cancel = new CancellationTokenSource(timeout > 0 ? timeout : DefaultTimeout))
            using (var response = client.PostAsync(url, content, cancel.Token).GetAwaiter().GetResult())
            {
                var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                    throw new OmniServiceException(method, (int)response.StatusCode, ErrorMessage(body, response.ReasonPhrase));

                return JsonConvert.DeserializeObject<T>(body, SerializerSettings);
            }
        }

        /// <summary>
        /// The "Message" of a JSON error reply, else the reply text, else the HTTP reason.
        /// </summary>
        private static string ErrorMessage(string body, string reason)
        {
            if (string.IsNullOrWhiteSpace(body))
                return reason;
            try
            {
                var message = JObject.Parse(body)["Message"];
                if (message != null)
                    return message.ToString();
            }
            catch (JsonException)
            {
            }
            return body;
        }

        private class DataOnlyContractResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (property.PropertyType.IsInterface && !typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
                    property.Ignored = true;
                if (member is PropertyInfo info && info.GetSetMethod(true) != null)
                    property.Writable = true;
                return property;
            }
        }
    }
}
