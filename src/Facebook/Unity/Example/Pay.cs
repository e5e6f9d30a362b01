/*
 * Draws a product text field and a Call Pay button; pressing it sends FB.Canvas.Pay for the typed
 * product with action purchaseitem, quantity 1, other options null, and HandleResult as callback.
 */
using UnityEngine;

namespace Facebook.Unity.Example {
    internal class Pay : MenuBase {
        private string payProduct = string.Empty;

        protected override void GetGui() {
            this.LabelAndTextField("Product: ", ref this.payProduct);
            if (this.Button("Call Pay")) {
                this.CallFBPay();
            }
            GUILayout.Space(10);
        }

        private void CallFBPay() {
            FB.Canvas.Pay(this.payProduct, "purchaseitem", 1, null, null, null, null, null, this.HandleResult);
        }
    }
}
