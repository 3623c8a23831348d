/*
 * Declares the managed view of the Java interface com/elnonix/iam/InAppMessagingInterface. It has
 * three get/set properties, one call that takes no arguments, and a setter that installs a factory
 * for a given CustomDisplayAdapterType. Each member carries a Register attribute naming the Java
 * method, its JNI signature and a handler in IInAppMessagingInterfaceInvoker, which is how calls
 * reach Java when the object behind the interface is a Java one. Because the interface extends
 * IJavaObject and IJavaPeerable, a managed implementation must also be a Java peer, typically by
 * deriving from Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']"
	[Register ("com/elnonix/iam/InAppMessagingInterface", "", "ElnoNix.Iam.IInAppMessagingInterfaceInvoker")]
	public partial interface IInAppMessagingInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Maps to the Java getDisplayDelegate/setDisplayDelegate pair; the ? marks null as a
		/// permitted value for both get and set, and the delegate's methods each receive an
		/// InAppMessage and a schedule ID string.
		/// </summary>
		global::ElnoNix.Iam.IInAppMessageDisplayDelegate? DisplayDelegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='getDisplayDelegate' and count(parameter)=0]"
			[Register ("getDisplayDelegate", "()Lcom/elnonix/iam/InAppMessageDisplayDelegate;", "GetGetDisplayDelegateHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='setDisplayDelegate' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageDisplayDelegate']]"
			[Register ("setDisplayDelegate", "(Lcom/elnonix/iam/InAppMessageDisplayDelegate;)V", "GetSetDisplayDelegate_Lcom_elnonix_iam_InAppMessageDisplayDelegate_Handler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
			set;
		}

		/// <summary>
		/// Maps getDisplayInterval/setDisplayInterval; signature J is a Java long, a signed 64-bit
		/// value, so any Int64 crosses the boundary unchanged.
		/// </summary>
		long DisplayInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='getDisplayInterval' and count(parameter)=0]"
			[Register ("getDisplayInterval", "()J", "GetGetDisplayIntervalHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='setDisplayInterval' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDisplayInterval", "(J)V", "GetSetDisplayInterval_JHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
			set;
		}

		/// <summary>
		/// Follows the same get/set pattern for an IInAppMessageContentExtender, nullable on both
		/// accessors. NotifyDisplayConditionsChanged, declared next, takes and returns nothing, so
		/// it can only signal the Java side. SetAdapterFactoryBlock's factory is a Kotlin
		/// Function3, a function object taking three arguments, and it has to be a Java peer
		/// implementing that interface.
		/// </summary>
		global::ElnoNix.Iam.IInAppMessageContentExtender? MessageContentExtender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='getMessageContentExtender' and count(parameter)=0]"
			[Register ("getMessageContentExtender", "()Lcom/elnonix/iam/InAppMessageContentExtender;", "GetGetMessageContentExtenderHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='setMessageContentExtender' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageContentExtender']]"
			[Register ("setMessageContentExtender", "(Lcom/elnonix/iam/InAppMessageContentExtender;)V", "GetSetMessageContentExtender_Lcom_elnonix_iam_InAppMessageContentExtender_Handler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='notifyDisplayConditionsChanged' and count(parameter)=0]"
		[Register ("notifyDisplayConditionsChanged", "()V", "GetNotifyDisplayConditionsChangedHandler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
		void NotifyDisplayConditionsChanged ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/interface[@name='InAppMessagingInterface']/method[@name='setAdapterFactoryBlock' and count(parameter)=2 and parameter[1][@type='com.elnonix.iam.adapter.CustomDisplayAdapterType'] and parameter[2][@type='kotlin.jvm.functions.Function3']]"
		[Register ("setAdapterFactoryBlock", "(Lcom/elnonix/iam/adapter/CustomDisplayAdapterType;Lkotlin/jvm/functions/Function3;)V", "GetSetAdapterFactoryBlock_Lcom_elnonix_iam_adapter_CustomDisplayAdapterType_Lkotlin_jvm_functions_Function3_Handler:ElnoNix.Iam.IInAppMessagingInterfaceInvoker, Airship.Net.Android.Automation")]
		void SetAdapterFactoryBlock (global::Com.Elnonix.Iam.Adapter.CustomDisplayAdapterType type, global::Kotlin.Jvm.Functions.IFunction3 factoryBlock);
	}
}
