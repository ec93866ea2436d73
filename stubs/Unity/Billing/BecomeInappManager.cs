// Stand-in for the billing service (BecomeInappManager): no store is reached and every purchase
// answers unpaid, so PurchaseSucceedEvent is never raised here. Only a test may make it paid, by
// code that lies in tests/.
using System;
using UnityEngine;

public class BecomeInappManager : SA.Pattern.Singleton<BecomeInappManager>
{
    public class Product
    {
        public string product_id;
        public int product_cost;
    }

    public static event Action<Product> PurchaseSucceedEvent;

    public void Init() { Debug.Log("BecomeInappManager.Init"); }

    /// <summary>Asks the store for a product; the answer is always unpaid.</summary>
    public virtual void Purchase(string productId)
    {
        Debug.Log("BecomeInappManager.Purchase " + productId + ": not paid");
    }

    protected static void Succeed(Product product)
    {
        if (PurchaseSucceedEvent != null) PurchaseSucceedEvent(product);
    }
}
