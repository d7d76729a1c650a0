namespace UnityEngine.Purchasing {
	/// <summary>
	/// Carries a store result to the purchasing system.
	/// </summary>
	internal delegate void UnityPurchasingCallback(string subject, string payload, string receipt, string transactionId);
}
