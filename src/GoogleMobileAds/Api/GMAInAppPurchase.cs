/*
 * Declares the contracts for in-app purchase handling. A default processor validates SKUs and
 * completes results, while a custom processor receives purchases and records a
 * PurchaseResolutionType outcome for them.
 */
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public interface ICustomInAppPurchase
	{
		string ProductId { get; }
		void RecordResolution(PurchaseResolutionType resolution);
	}

	public interface IInAppPurchaseResult
	{
		string ProductId { get; }
		void FinishPurchase();
	}

	public interface IDefaultInAppPurchaseProcessor
	{
	    void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);
		bool IsValidPurchase(string sku);
		string AndroidPublicKey { get; }
	}

	public interface ICustomInAppPurchaseProcessor
	{
		void ProcessInAppPurchase(ICustomInAppPurchase purchase);
	}

	public enum PurchaseResolutionType
	{
		Failure,
		Success,
		Cancelled,
		InvalidProduct
	}
}
