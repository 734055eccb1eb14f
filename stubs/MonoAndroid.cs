// Stand-in for Mono.Android, the Android runtime that hosts the binding on a device: only the types
// the binding uses, and JNIEnv.CallVoidMethod doing the Java side's call of a listener method.
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace Android.Runtime
{
    public class RegisterAttribute(string name, string signature, string connector) : Attribute
    {
        public string Name { get; } = name;
        public string Signature { get; } = signature;
        public string Connector { get; } = connector;
    }

    public interface IJavaObject { }

    public static class JNIEnv
    {
        /// <summary>
        /// Mono.Android's CallVoidMethod takes JNI handles and calls into Java; this stub instead
        /// finds the listener method by Register name and signature and runs its connector handler.
        /// </summary>
        public static void CallVoidMethod(IJavaObject jobject, string name, string signature, params object[] args)
        {
            var register = jobject.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                .Select(m => m.GetCustomAttribute<RegisterAttribute>())
                .FirstOrDefault(r => r?.Name == name && r.Signature == signature)
                ?? throw new MissingMethodException(name + signature);
            var connector = register.Connector.Split(':');
            var handler = (Delegate)Type.GetType(connector[1], true)
                .GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            handler.DynamicInvoke([jobject, .. args]);
        }
    }
}

namespace Java.Lang
{
    public class Object : Android.Runtime.IJavaObject, IDisposable
    {
        public void Dispose() { }
    }
}

namespace Org.Json
{
    public class JSONObject(string json) : Java.Lang.Object
    {
        readonly JsonElement root = JsonDocument.Parse(json).RootElement;

        public string GetString(string name) => root.GetProperty(name).GetString();
    }
}
