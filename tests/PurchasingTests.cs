/*
 * Calls Init, RetrieveProducts, Purchase and FinishTransaction on FacebookStoreBindings through
 * INativeFacebookStore, and checks that Check answers false and that the registered callback is
 * never raised.
 */
using UnityEngine.Purchasing;
using Xunit;

public class PurchasingTests
{
    [Fact]
    public void FacebookStoreIsUnavailableAndItsCallsDoNothing()
    {
        INativeFacebookStore store = new FacebookStoreBindings();
        var raised = false;
        store.SetUnityPurchasingCallback((subject, payload, receipt, transactionId) => raised = true);
        store.Init();
        store.RetrieveProducts("[]");
        store.Purchase("{}", "payload");
        store.FinishTransaction("{}", "transaction");
        Assert.False(store.Check());
        Assert.False(raised);
    }
}
