using Android.Runtime;
using System;

namespace Com.Razorpay
{
    /// <summary>
    /// The Register attribute ties this interface to the Java type name and names the invoker class
    /// that wraps Java implementations; renaming either string breaks the binding at runtime.
    /// </summary>
    [Register("com/razorpay/ExternalWalletListener", "", "Com.Razorpay.IExternalWalletListenerInvoker")]
    public interface IExternalWalletListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// This method is called when user clicks on some wallet.
        /// </summary>
        /// <param name="p0">Name of wallet user has clicked,
        /// this name is same as represented in Razorpay Dashboard</param>
        /// <param name="p1">Put your breaking points to see the response </param>
        [Register("onExternalWalletSelected", "(Ljava/lang/String;Lcom/razorpay/PaymentData;)V", "GetOnExternalWalletSelected_Ljava_lang_String_Lcom_razorpay_PaymentData_Handler:Com.Razorpay.IExternalWalletListenerInvoker, RazorPayBindingForXamarin")]
        void OnExternalWalletSelected(string p0, global::Com.Razorpay.PaymentData p1);
    }

    internal static class IExternalWalletListenerInvoker
    {
        static Delegate GetOnExternalWalletSelected_Ljava_lang_String_Lcom_razorpay_PaymentData_Handler() =>
            (IExternalWalletListener __this, string p0, PaymentData p1) => __this.OnExternalWalletSelected(p0, p1);
    }
}
