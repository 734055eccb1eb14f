/*
 * Binds the Java callback com/razorpay/RzpJSONCallback to a C# interface, whose Register
 * attributes map Java's onResponse to OnResponse, with an invoker that forwards calls to the
 * implementing object.
 */
using Android.Runtime;
using System;

namespace Com.Razorpay
{
    [Register("com/razorpay/RzpJSONCallback", "", "Com.Razorpay.IRzpJSONCallbackInvoker")]
    public interface IRzpJSONCallback : IJavaObject, IDisposable
    {
        [Register("onResponse", "(Lorg/json/JSONObject;)V", "GetOnResponse_Lorg_json_JSONObject_Handler:Com.Razorpay.IRzpJSONCallbackInvoker, RazorPayBindingForXamarin")]
        void OnResponse(global::Org.Json.JSONObject p0);
    }

    internal static class IRzpJSONCallbackInvoker
    {
        /// <summary>
        /// OnResponse's Register attribute names this method; the delegate it returns passes the
        /// JSON object on to the implementer.
        /// </summary>
        static Delegate GetOnResponse_Lorg_json_JSONObject_Handler() =>
            (IRzpJSONCallback __this, global::Org.Json.JSONObject p0) => __this.OnResponse(p0);
    }
}
