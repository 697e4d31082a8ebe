// Billing stand-in (namespace UnityEngine.Purchasing): no store is reachable here, so every purchase answers
// unpaid (onPurchaseFailed) and restoring transactions answers false. Nothing in it reports a purchase as paid.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public class ProductDefinition
	{
		public string id;
	}

	public class Product
	{
		public readonly ProductDefinition definition;
		public Product(string id) { definition = new ProductDefinition { id = id }; }
	}

	public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelledPurchase, PaymentDeclined, DuplicateTransaction, Unknown }

	public interface IStoreExtension { }

	public interface IAppleExtensions : IStoreExtension
	{
		void RestoreTransactions(Action<bool> callback);
	}

	public interface IExtensionProvider
	{
		T GetExtension<T>() where T : IStoreExtension;
	}

	public class IAPButton : MonoBehaviour
	{
		public class OnPurchaseCompletedEvent
		{
			readonly List<Action<Product>> listeners = new List<Action<Product>>();
			public void AddListener(Action<Product> call) { listeners.Add(call); }
			public void Invoke(Product product) { foreach (Action<Product> l in listeners) l(product); }
		}

		public class OnPurchaseFailedEvent
		{
			readonly List<Action<Product, PurchaseFailureReason>> listeners = new List<Action<Product, PurchaseFailureReason>>();
			public void AddListener(Action<Product, PurchaseFailureReason> call) { listeners.Add(call); }
			public void Invoke(Product product, PurchaseFailureReason reason) { foreach (var l in listeners) l(product, reason); }
		}

		public string productId;
		public OnPurchaseCompletedEvent onPurchaseComplete = new OnPurchaseCompletedEvent();
		public OnPurchaseFailedEvent onPurchaseFailed = new OnPurchaseFailedEvent();

		/// <summary>The button's press: the store is unreachable, so the purchase fails.</summary>
		public void PurchaseProduct()
		{
			// The failure listeners run synchronously inside this call; in Unity IAP the press
			// opens the store and the result arrives later.
			onPurchaseFailed.Invoke(new Product(productId), PurchaseFailureReason.PurchasingUnavailable);
		}

		public class IAPButtonStoreManager : IExtensionProvider
		{
			public static readonly IAPButtonStoreManager Instance = new IAPButtonStoreManager();
			public IExtensionProvider ExtensionProvider { get { return this; } }
			public T GetExtension<T>() where T : IStoreExtension { return (T)(IStoreExtension)new NoStore(); }
		}

		class NoStore : IAppleExtensions
		{
			/// <summary>
			/// The callback runs before RestoreTransactions returns; Unity IAP calls it later, once
			/// the App Store answers.
			/// </summary>
			public void RestoreTransactions(Action<bool> callback) { callback(false); }
		}
	}
}
