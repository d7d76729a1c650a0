/*
 * Implements the native Facebook store as an inert stub: every call returns at once without doing
 * anything.
 */
namespace UnityEngine.Purchasing {
    internal class FacebookStoreBindings : INativeFacebookStore, INativeStore {

        /// <summary>
        /// Always reports false without checking anything.
        /// </summary>
        public bool Check() {
            return false;
        }

        public void FinishTransaction(string productJSON, string transactionID) {
        }

        public void Init() {
        }

        public void Purchase(string productJSON, string developerPayload) {
        }

        public void RetrieveProducts(string json) {
        }

        /// <summary>
        /// The callback is discarded, so this class never invokes it.
        /// </summary>
        public void SetUnityPurchasingCallback(UnityPurchasingCallback AsyncCallback) {
        }

    }
}
