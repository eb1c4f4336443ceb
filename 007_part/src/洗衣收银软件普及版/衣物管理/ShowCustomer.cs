using System.Collections.Generic;

namespace 洗衣收银软件普及版.衣物管理
{
    /// <summary>
    /// What the customer is shown during a checkout (pieces, amounts, card and balance), kept by
    /// key for as long as the program runs; the checkout adds it, reads it and removes it again.
    /// </summary>
    public class ShowCustomer
    {
        private static readonly Dictionary<string, object> cache = new Dictionary<string, object>();

        public bool Exsits(string key)
        {
            lock (cache)
            {
                return cache.ContainsKey(key);
            }
        }

        public T Get<T>(string key)
        {
            lock (cache)
            {
                object value;
                return cache.TryGetValue(key, out value) && value is T ? (T)value : default(T);
            }
        }

        public void Add(string key, object value)
        {
            lock (cache)
            {
                cache[key] = value;
            }
        }

        public void RemoveCache(string key)
        {
            lock (cache)
            {
                cache.Remove(key);
            }
        }
    }
}
