using Android.Runtime;
using System;

namespace Com.Razorpay
{
    /// <summary>
    /// The Java type path and invoker name must match the Java library exactly, since calls from
    /// Java are routed through them.
    /// </summary>
    [Register("com/razorpay/PaymentResultWithDataListener", "", "Com.Razorpay.IPaymentResultWithDataListenerInvoker")]
    public interface IPaymentResultWithDataListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The method is called when payment is failed with any reason.
        /// </summary>
        /// <param name="p0">Error code</param>
        /// <param name="p1">
        /// A description of the error. A typical message says that there was a payment error, 
        /// check internet connection. The error descriptions are not guaranteed to stay the same, 
        /// so you should not write code that depends on the exact text.
        /// </param>
        /// <param name="p2">Put your breaking points to see the response </param>
        [Register("onPaymentError", "(ILjava/lang/String;Lcom/razorpay/PaymentData;)V", "GetOnPaymentError_ILjava_lang_String_Lcom_razorpay_PaymentData_Handler:Com.Razorpay.IPaymentResultWithDataListenerInvoker, RazorPayBindingForXamarin")]
        void OnPaymentError(int p0, string p1, global::Com.Razorpay.PaymentData p2);

        /// <summary>
        /// The method is called when payment is 
        /// successfully completed by the user.
        /// </summary>
        /// <param name="p0">Payment Id for reference in any further communication</param>
        /// <param name="p1">Put your breaking points to see the response </param>
        [Register("onPaymentSuccess", "(Ljava/lang/String;Lcom/razorpay/PaymentData;)V", "GetOnPaymentSuccess_Ljava_lang_String_Lcom_razorpay_PaymentData_Handler:Com.Razorpay.IPaymentResultWithDataListenerInvoker, RazorPayBindingForXamarin")]
        void OnPaymentSuccess(string p0, PaymentData p1);
    }

    internal static class IPaymentResultWithDataListenerInvoker
    {
        static Delegate GetOnPaymentError_ILjava_lang_String_Lcom_razorpay_PaymentData_Handler() =>
            (IPaymentResultWithDataListener __this, int p0, string p1, PaymentData p2) => __this.OnPaymentError(p0, p1, p2);

        static Delegate GetOnPaymentSuccess_Ljava_lang_String_Lcom_razorpay_PaymentData_Handler() =>
            (IPaymentResultWithDataListener __this, string p0, PaymentData p1) => __this.OnPaymentSuccess(p0, p1);
    }
}
