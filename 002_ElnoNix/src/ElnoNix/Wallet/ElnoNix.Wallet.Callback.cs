/*
 * Declares a result callback with two outcomes: an error code or a Pass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace ElnoNix.Wallet
{
	/// <summary>
	/// Binds com/elnonix/wallet/Callback.
	/// </summary>
	[Register ("com/elnonix/wallet/Callback", "", "ElnoNix.Wallet.ICallbackInvoker")]
	public interface ICallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature (I)V passes the error as a Java int and returns nothing.
		/// </summary>
		[Register ("onError", "(I)V", "GetOnError_IHandler:ElnoNix.Wallet.ICallbackInvoker, Airship.Net.Android.Core")]
		void OnError (int errorCode);

		/// <summary>
		/// Receives the bound Pass object on success; the parameter is declared non-nullable.
		/// </summary>
		[Register ("onResult", "(Lcom/elnonix/wallet/Pass;)V", "GetOnResult_Lcom_elnonix_wallet_Pass_Handler:ElnoNix.Wallet.ICallbackInvoker, Airship.Net.Android.Core")]
		void OnResult (ElnoNix.Wallet.Pass pass);

	}
}
