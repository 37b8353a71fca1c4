// Stand-in for the game server: its seed, the answers a person gives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LitJson;
using ProtoBuf;

namespace GameServer
{
    /// <summary>
    /// seed.json: "responses" maps a response type (short or full name) to the JSON of its fields;
    /// "errors" maps a response type to the protocol.Error answered in its place; "serverList" is
    /// the list of server entries served over HTTP; "platform" maps a platform API method to its answer;
    /// "notices" maps a path of the notice board (/notice/...) to the XML text served there;
    /// "pushes" lists the messages the server sends on
    /// its own, each {"after": response type, "type": message type, "fields": {...}}: sent right
    /// after the answer of that response type, or with "seconds": N that long after it, unless the
    /// client asks something else first (as a matching is found a while after its start, unless cancelled).
    /// A response named "Type field=value" answers the requests whose field has that value.
    /// "base" names a seed (a path beside this one) that this one overlays: its entries stand where
    /// this one doesn't name them.
    /// </summary>
    public class Seed
    {
        private readonly Dictionary<string, JsonData> m_responses = new Dictionary<string, JsonData>();
        private readonly Dictionary<string, JsonData> m_errors = new Dictionary<string, JsonData>();
        public JsonData serverList;
        public JsonData platform;
        public JsonData notices;
        private readonly List<JsonData> m_pushes = new List<JsonData>();

        public static Seed Load(string path)
        {
            JsonData root = JsonMapper.ToObject(File.ReadAllText(path));
            Seed s = root.ContainsKey("base") ? Load(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), (string)root["base"])) : new Seed();
            s.Add(root);
            return s;
        }

        public static Seed Parse(string json)
        {
            Seed s = new Seed();
            s.Add(JsonMapper.ToObject(json));
            return s;
        }

        // the entries of a seed file, over those already there
        void Add(JsonData root)
        {
            if (root.ContainsKey("responses"))
                foreach (string k in root["responses"].Keys) m_responses[k] = root["responses"][k];
            if (root.ContainsKey("errors"))
                foreach (string k in root["errors"].Keys) m_errors[k] = root["errors"][k];
            if (root.ContainsKey("serverList")) serverList = root["serverList"];
            if (root.ContainsKey("platform")) platform = root["platform"];
            if (root.ContainsKey("notices")) notices = root["notices"];
            if (root.ContainsKey("pushes"))
                for (int i = 0; i < root["pushes"].Count; i++) m_pushes.Add(root["pushes"][i]);
        }

        static JsonData Find(Dictionary<string, JsonData> map, Type type)
        {
            JsonData d;
            if (map.TryGetValue(type.FullName, out d) || map.TryGetValue(type.Name, out d)) return d;
            return null;
        }

        /// <summary>The seeded Error for this response type, or null.</summary>
        public protocol.Error ErrorFor(Type responseType)
        {
            JsonData d = Find(m_errors, responseType);
            return d == null ? null : (protocol.Error)Fill(typeof(protocol.Error), d);
        }

        /// <summary>Whether the seed answers this response type by a field of its request ("Type field=value").</summary>
        public bool AnswersByRequest(Type responseType)
        {
            foreach (string k in m_responses.Keys)
                if (k.StartsWith(responseType.Name + " ") || k.StartsWith(responseType.FullName + " ")) return true;
            return false;
        }

        /// <summary>
        /// The response, filled from the seed where it names the type, else empty. An entry named
        /// "Type field=value" answers in its place the requests whose field has that value.
        /// </summary>
        public IExtensible ResponseFor(Type responseType, object request = null)
        {
            JsonData d = null;
            foreach (KeyValuePair<string, JsonData> e in m_responses)
            {
                string[] key = e.Key.Split(' ', '=');
                PropertyInfo p = key.Length == 3 && request != null ? request.GetType().GetProperty(key[1]) : null;
                if (p != null && (key[0] == responseType.Name || key[0] == responseType.FullName) && Convert.ToString(p.GetValue(request)) == key[2])
                    d = e.Value;
            }
            d = d ?? Find(m_responses, responseType);
            return d == null ? (IExtensible)Activator.CreateInstance(responseType) : (IExtensible)Fill(responseType, d);
        }

        /// <summary>The messages pushed after the answer of this response type, in the seed's order.</summary>
        public List<IExtensible> PushesAfter(Type responseType)
        {
            List<IExtensible> r = new List<IExtensible>();
            foreach (JsonData p in m_pushes)
            {
                string after = (string)p["after"];
                if (after != responseType.FullName && after != responseType.Name) continue;
                string name = (string)p["type"];
                Type t = net.Controller.RpcNet.FindType(name) ?? net.Controller.RpcNet.FindType("protocol." + name);
                if (t == null) throw new InvalidDataException("seed: no message type " + name);
                r.Add(p.ContainsKey("fields") ? (IExtensible)Fill(t, p["fields"]) : (IExtensible)Activator.CreateInstance(t));
            }
            return r;
        }

        /// <summary>The seconds each push after this response type waits (its "seconds", else 0), in the seed's order.</summary>
        public List<double> PushSecondsAfter(Type responseType)
        {
            List<double> r = new List<double>();
            foreach (JsonData p in m_pushes)
                if ((string)p["after"] == responseType.FullName || (string)p["after"] == responseType.Name)
                    r.Add(p.ContainsKey("seconds") ? Convert.ToDouble(Scalar(p["seconds"])) : 0);
            return r;
        }

        /// <summary>Builds a value of the contract type from JSON, member by member.</summary>
        public static object Fill(Type type, JsonData d)
        {
            if (d == null) return null;
            if (type == typeof(string)) return d.IsString ? (string)d : d.ToJson();
            if (type == typeof(bool)) return d.IsBoolean ? (bool)d : Convert.ToInt64(Scalar(d)) != 0;
            if (type.IsEnum) return d.IsString ? Enum.Parse(type, (string)d) : Enum.ToObject(type, Convert.ToInt64(Scalar(d)));
            if (type.IsPrimitive) return Convert.ChangeType(Scalar(d), type);
            if (type == typeof(byte[])) return Convert.FromBase64String((string)d);
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                FillList(list, type.GetGenericArguments()[0], d);
                return list;
            }
            object obj = Activator.CreateInstance(type);
            foreach (string key in d.Keys)
            {
                PropertyInfo p = type.GetProperty(key, BindingFlags.Public | BindingFlags.Instance);
                if (p == null) throw new InvalidDataException("seed: " + type.Name + " has no member " + key);
                if (p.CanWrite) p.SetValue(obj, Fill(p.PropertyType, d[key]));
                else if (p.GetValue(obj) is IList existing) FillList(existing, p.PropertyType.GetGenericArguments()[0], d[key]);
            }
            return obj;
        }

        static void FillList(IList list, Type elem, JsonData d)
        {
            list.Clear();
            for (int i = 0; i < d.Count; i++) list.Add(Fill(elem, d[i]));
        }

        static object Scalar(JsonData d)
        {
            if (d.IsInt) return (int)d;
            if (d.IsLong) return (long)d;
            if (d.IsDouble) return (double)d;
            if (d.IsBoolean) return (bool)d ? 1 : 0;
            if (d.IsString) return (string)d;
            throw new InvalidDataException("seed: not a number: " + d.ToJson());
        }
    }
}
