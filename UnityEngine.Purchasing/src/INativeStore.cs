namespace UnityEngine.Purchasing {
	/// <summary>
	/// The base store operations: fetch products, buy one, and finish a transaction.
	/// </summary>
	internal interface INativeStore
	{
		void RetrieveProducts(string json);

		void Purchase(string productJSON, string developerPayload);

		void FinishTransaction(string productJSON, string transactionID);
	}
}
