using Newtonsoft.Json;

namespace JalteTor.Utils
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Copies through JSON, so the copy holds what a settings file would keep of the object:
        /// members the type leaves out of serialization return to their constructor values.
        /// Replace keeps lists made by the constructor from getting the copied items appended.
        /// </summary>
        public static T DeepCopy<T>(this T obj)
        {
            if (obj == null)
            {
                return obj;
            }
            var settings = new JsonSerializerSettings() { ObjectCreationHandling = ObjectCreationHandling.Replace };
            return (T)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(obj, settings), obj.GetType(), settings);
        }
    }
}
