/*
 * Drives the binding as the Java side would: an App implementing two listener interfaces receives
 * a wallet choice and then a failed payment, and prints each.
 */
#:project ../src/Binding.csproj
using Android.Runtime;
using Com.Razorpay;

// The Java library's calls when the user picks a wallet, then when the payment fails.
var app = new App();
JNIEnv.CallVoidMethod(app, "onExternalWalletSelected", "(Ljava/lang/String;Lcom/razorpay/PaymentData;)V", "mywallet", new PaymentData());
JNIEnv.CallVoidMethod(app, "onPaymentError", "(ILjava/lang/String;Lcom/razorpay/PaymentData;)V", 0, "Payment cancelled by user", new PaymentData());

/// <summary>
/// Deriving from Java.Lang.Object makes App an IJavaObject, which CallVoidMethod needs; the target
/// method is then found through the Register attributes on App's interfaces.
/// </summary>
class App : Java.Lang.Object, IExternalWalletListener, IPaymentResultWithDataListener
{
    public void OnExternalWalletSelected(string p0, PaymentData p1) => Console.WriteLine($"Wallet selected: {p0}");
    public void OnPaymentError(int p0, string p1, PaymentData p2) => Console.WriteLine($"Payment error {p0}: {p1}");
    public void OnPaymentSuccess(string p0, PaymentData p1) => Console.WriteLine($"Payment made: {p0}");
}
