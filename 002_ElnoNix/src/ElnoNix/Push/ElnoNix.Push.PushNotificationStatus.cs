/*
 * Wraps the Java class com/elnonix/push/PushNotificationStatus for .NET code through JNI. A single
 * static peer-members object holds the Java class reference and resolves its constructor and
 * methods. The public constructor creates a new Java instance from four flags. The internal
 * constructor wraps a Java object that already exists. Each boolean property forwards to a Java
 * getter on the wrapped instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {
	// Metadata.xml XPath reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushNotificationStatus']"
	[global::Android.Runtime.Register ("com/elnonix/push/PushNotificationStatus", DoNotGenerateAcw=true)]
	public sealed class PushNotificationStatus : global::Java.Lang.Object {
		
		/// <summary>
		/// Shared by every instance of the wrapper. The JNI class name given here is what all
		/// constructor and method lookups below resolve against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushNotificationStatus", typeof (PushNotificationStatus));
		
		internal static IntPtr class_ref {
			// Gives the JNI handle of the Java class itself, not of any instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.",
			Justification = "This is fine because all our XAPeerMembers instances preserve the same members.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Returns the same class handle as class_ref. The base binding reads it together with
			// ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:Target generic argument does not satisfy 'DynamicallyAccessedMembersAttribute' in target method or type. The generic parameter of the source method or type does not have matching annotations.",
			Justification = "This is fine because all our XAPeerMembers instances preserve the same members.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds an existing Java reference instead of creating a new object. The transfer argument
		/// says how this wrapper treats ownership of that reference.
		/// </summary>
		internal PushNotificationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[global::Android.Runtime.Register (".ctor", "(ZZZZ)V", "")]
		public unsafe PushNotificationStatus (bool isUserNotificationsEnabled, bool areNotificationsAllowed, bool isPushPrivacyFeatureEnabled, bool isPushTokenRegistered)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so the
			// constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Four booleans (Z) and a void return. The order must match the four arguments filled
			// in below.
			const string __id = "(ZZZZ)V";
			// The stack buffer is only valid inside this constructor. That is enough here, because
			// both create calls that use it run synchronously.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (isUserNotificationsEnabled);
			__args [1] = new JniArgumentValue (areNotificationsAllowed);
			__args [2] = new JniArgumentValue (isPushPrivacyFeatureEnabled);
			__args [3] = new JniArgumentValue (isPushTokenRegistered);
			// Starts creating the Java object for the runtime type of this wrapper, using the
			// signature and arguments above.
			var r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Binds the returned local reference to this wrapper. This must happen before
			// FinishCreateInstance, which receives this and needs its handle.
			SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction using the same signature and argument buffer as the start
			// step.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

#pragma warning disable 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushNotificationStatus']/method[@name='getAreNotificationsAllowed' and count(parameter)=0]"
		public unsafe bool AreNotificationsAllowed {
			[global::Android.Runtime.Register ("getAreNotificationsAllowed", "()Z", "")]
			get {
				// The id is the Java method name, a dot, then its signature. ()Z means the method
				// takes no arguments and returns a boolean.
				const string __id = "getAreNotificationsAllowed.()Z";
				// Calls the getter nonvirtually on the bound Java object. The null argument list
				// matches the empty parameter list.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushNotificationStatus']/method[@name='isOptIn' and count(parameter)=0]"
		public unsafe bool IsOptIn {
			[global::Android.Runtime.Register ("isOptIn", "()Z", "")]
			get {
				// Reads a flag that has no matching constructor argument. It is still a direct
				// call to the Java getter.
				const string __id = "isOptIn.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushNotificationStatus']/method[@name='isPushPrivacyFeatureEnabled' and count(parameter)=0]"
		public unsafe bool IsPushPrivacyFeatureEnabled {
			[global::Android.Runtime.Register ("isPushPrivacyFeatureEnabled", "()Z", "")]
			get {
				// Like the other getters, reads the value from Java on every access rather than
				// from a managed field.
				const string __id = "isPushPrivacyFeatureEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushNotificationStatus']/method[@name='isPushTokenRegistered' and count(parameter)=0]"
		public unsafe bool IsPushTokenRegistered {
			[global::Android.Runtime.Register ("isPushTokenRegistered", "()Z", "")]
			get {
				// Forwards to the Java getter isPushTokenRegistered using the same nonvirtual call
				// pattern.
				const string __id = "isPushTokenRegistered.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushNotificationStatus']/method[@name='isUserNotificationsEnabled' and count(parameter)=0]"
		public unsafe bool IsUserNotificationsEnabled {
			[global::Android.Runtime.Register ("isUserNotificationsEnabled", "()Z", "")]
			get {
				// Performs a JNI call on each read, so a caller that needs the value repeatedly
				// can store it.
				const string __id = "isUserNotificationsEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushNotificationStatus']/method[@name='isUserOptedIn' and count(parameter)=0]"
		public unsafe bool IsUserOptedIn {
			[global::Android.Runtime.Register ("isUserOptedIn", "()Z", "")]
			get {
				// Like isOptIn, this getter has no matching constructor argument and is read
				// straight from the Java object.
				const string __id = "isUserOptedIn.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

#pragma warning restore 0169
	}
}
