/*
 * Checks that a call by Java method name and descriptor reaches the matching listener method with
 * its arguments. One App implements all three listener interfaces and keeps the last call's
 * arguments in Received, so each test calls CallVoidMethod and then compares Received.
 */
using System;
using Android.Runtime;
using Com.Razorpay;
using Org.Json;
using Xunit;

public class ListenerTests
{
    class App : Java.Lang.Object, IPaymentResultWithDataListener, IExternalWalletListener, IRzpJSONCallback
    {
        public object[] Received;
        public void OnPaymentSuccess(string p0, PaymentData p1) => Received = [p0, p1];
        public void OnPaymentError(int p0, string p1, PaymentData p2) => Received = [p0, p1, p2];
        public void OnExternalWalletSelected(string p0, PaymentData p1) => Received = [p0, p1];
        public void OnResponse(JSONObject p0) => Received = [p0.GetString("status")];
    }

    /// <summary>
    /// xUnit builds a new ListenerTests instance for each test, so app and Received start fresh in
    /// every test.
    /// </summary>
    readonly App app = new();
    readonly PaymentData data = new();

    [Fact]
    public void PaymentResultReachesListener()
    {
        JNIEnv.CallVoidMethod(app, "onPaymentSuccess", "(Ljava/lang/String;Lcom/razorpay/PaymentData;)V", "pay_1", data);
        Assert.Equal(new object[] { "pay_1", data }, app.Received);
        JNIEnv.CallVoidMethod(app, "onPaymentError", "(ILjava/lang/String;Lcom/razorpay/PaymentData;)V", 2, "Network error", data);
        Assert.Equal(new object[] { 2, "Network error", data }, app.Received);
        // The name onPaymentSuccess exists but is paired here with the error callback's
        // descriptor, and since name and signature must both match, no method is found.
        Assert.Throws<MissingMethodException>(() => JNIEnv.CallVoidMethod(app, "onPaymentSuccess", "(ILjava/lang/String;Lcom/razorpay/PaymentData;)V", 2, "x", data));
    }

    [Fact]
    public void WalletSelectionReachesListener()
    {
        JNIEnv.CallVoidMethod(app, "onExternalWalletSelected", "(Ljava/lang/String;Lcom/razorpay/PaymentData;)V", "wallet", data);
        Assert.Equal(new object[] { "wallet", data }, app.Received);
    }

    [Fact]
    public void JsonResponseReachesCallback()
    {
        // OnResponse keeps only the status field, so Received holds the single string ok.
        JNIEnv.CallVoidMethod(app, "onResponse", "(Lorg/json/JSONObject;)V", new JSONObject("""{"status":"ok"}"""));
        Assert.Equal(new object[] { "ok" }, app.Received);
    }
}
