using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Reads a JSON response body with Newtonsoft.Json.
    /// </summary>
    public class JsonNetDeserializer : IDeserializer
    {
        public T Deserialize<T>(RestResponse response)
        {
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
    }
}
