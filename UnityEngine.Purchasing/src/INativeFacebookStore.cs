/*
 * Extends the native store contract with an availability check, initialization and callback
 * registration.
 */
namespace UnityEngine.Purchasing {
	internal interface INativeFacebookStore: INativeStore
	{
		bool Check();

		void Init();

		void SetUnityPurchasingCallback(UnityPurchasingCallback AsyncCallback);
	}
}
