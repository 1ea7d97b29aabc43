// Stand-in for MonkeyCache: the IBarrel contract the file store implements.
using System;
using Newtonsoft.Json;

namespace MonkeyCache
{
    public interface IBarrel
    {
        void Add<T>(string key, T data, TimeSpan expireIn, string eTag = null, JsonSerializerSettings jsonSerializationSettings = null);
        T Get<T>(string key, JsonSerializerSettings jsonSettings = null);
        bool Exists(string key);
        bool IsExpired(string key);
        void Empty(params string[] key);
        void EmptyAll();
    }
}
