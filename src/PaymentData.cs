namespace Com.Razorpay
{
    /// <summary>
    /// The bound Java class that carries a payment's response.
    /// </summary>
    public class PaymentData : Java.Lang.Object
    {
    }
}
