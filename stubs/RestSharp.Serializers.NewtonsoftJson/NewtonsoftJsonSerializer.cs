// Stand-in: a small working replacement for the RestSharp.Serializers.NewtonsoftJson package.
// Its only served version (108.0.3) is made for RestSharp 108 and extends RestClient, while the
// library calls UseNewtonsoftJson on RestSharp 112's SerializerConfig. It registers a JSON
// serializer that hands all the work on to Newtonsoft.Json.
using Newtonsoft.Json;

namespace RestSharp.Serializers.NewtonsoftJson
{
    public static class SerializerConfigExtensions
    {
        /// <summary>
        /// Registers <see cref="JsonNetSerializer"/> for JSON requests and responses.
        /// </summary>
        public static SerializerConfig UseNewtonsoftJson(this SerializerConfig config)
        {
            return config.UseSerializer(() => new JsonNetSerializer());
        }
    }

    public class JsonNetSerializer : IRestSerializer, ISerializer, IDeserializer
    {
        public ISerializer Serializer => this;

        public IDeserializer Deserializer => this;

        public string[] AcceptedContentTypes => ContentType.JsonAccept;

        public SupportsContentType SupportsContentType => contentType => contentType.Value.Contains("json");

        public DataFormat DataFormat => DataFormat.Json;

        public ContentType ContentType { get; set; } = ContentType.Json;

        public string Serialize(object obj) => obj == null ? null : JsonConvert.SerializeObject(obj);

        public string Serialize(Parameter parameter) => Serialize(parameter.Value);

        public T Deserialize<T>(RestResponse response) =>
            response.Content == null ? default(T) : JsonConvert.DeserializeObject<T>(response.Content);
    }
}
