/*
 * Exposes a Java singleton to managed code and forwards each call to it through JNI. Every
 * batching method follows the same path: convert the managed collection to a local Java collection
 * handle, pack it with the callback and continuation handles into a stack argument array, invoke
 * the Java method named by its exact signature string, and wrap the returned reference. All field
 * and method lookups go through the shared static `_members` table. The trailing continuation
 * parameter follows the Kotlin suspend-function convention, so the returned object can be a
 * suspension marker rather than the final result.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;

namespace Com.Elnonix.DB {
	/// <summary>
	/// Sqlite helper for performing batched queries.
	/// <para tool="javadoc-to-mdoc">While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future.
	/// Use at your own risk.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/db/SuspendingBatchedQueryHelper", DoNotGenerateAcw=true)]
	[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId="XAOBS001")]
	public sealed class SuspendingBatchedQueryHelper : global::Java.Lang.Object {

		[Register ("INSTANCE")]
		public static global::Com.Elnonix.DB.SuspendingBatchedQueryHelper? Instance {
			get {
				// Field name plus JNI type descriptor; both must match the Java class exactly or
				// the static field lookup fails at run time.
				const string __id = "INSTANCE.Lcom/elnonix/db/SuspendingBatchedQueryHelper;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, which releases it.
				// The nullable return allows for a null field value.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.DB.SuspendingBatchedQueryHelper> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Keyed by the Java class name. Every member below resolves its field or method through
		/// this table, so it is shared by all calls and instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/db/SuspendingBatchedQueryHelper", typeof (SuspendingBatchedQueryHelper));

		internal static IntPtr class_ref {
			get {
				// Raw handle of the Java class, the same value that ThresholdClass returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this peer stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java reference, and `transfer` says who owns
		/// it, so managed code gets instances through Instance rather than by construction.
		/// </summary>
		internal SuspendingBatchedQueryHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Java.Interop.JavaTypeParameters (new string [] {"T","R"})]
		[Register ("collectBatched", "(Ljava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? CollectBatched (global::System.Collections.IList items, global::Kotlin.Jvm.Functions.IFunction2 callback, global::Kotlin.Coroutines.IContinuation? p2)
		{
			// The name and signature choose among the overloads on the Java side. A parameter-type
			// mismatch here would fail the method lookup.
			const string __id = "collectBatched.(Ljava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			// Builds a Java List from the managed IList as a local reference. The finally block
			// deletes it.
			var native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				// Three slots in Java parameter order: list, Function2 callback, Continuation.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_items);
				// A null callback is passed as a null Java reference. A non-null callback must be
				// a Java.Lang.Object subclass, or this cast throws InvalidCastException before the
				// call.
				__args [1] = new JniArgumentValue (((object) callback) is null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new JniArgumentValue (((object) p2) is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Nonvirtual invocation runs this class's own implementation of the method on this
				// instance, bypassing any subclass override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped with ownership of the local reference, so no separate
				// DeleteLocalRef is needed for it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the converted list's local reference
				// never leaks. Local references are a limited per-thread resource.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				// Keeps the managed arguments reachable until the JNI call has finished using
				// their handles. Otherwise they could be collected mid-call and their Java peers
				// released.
				global::System.GC.KeepAlive (items);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (p2);
			}
		}

		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("runBatched", "(ILjava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? RunBatched (int batchSize, global::System.Collections.IList items, global::Kotlin.Jvm.Functions.IFunction2 callback, global::Kotlin.Coroutines.IContinuation? p3)
		{
			const string __id = "runBatched.(ILjava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			var native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				var __args = stackalloc JniArgumentValue [4];
				// batchSize is passed as a primitive int in slot 0, so the collection, callback
				// and continuation shift to slots 1 to 3.
				__args [0] = new JniArgumentValue (batchSize);
				__args [1] = new JniArgumentValue (native_items);
				__args [2] = new JniArgumentValue (((object) callback) is null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [3] = new JniArgumentValue (((object) p3) is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same cleanup as CollectBatched: delete the local list handle, then keep all
				// three managed arguments alive past the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (p3);
			}
		}

		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("runBatched", "(ILjava/util/Set;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? RunBatched (int batchSize, global::System.Collections.ICollection items, global::Kotlin.Jvm.Functions.IFunction2 callback, global::Kotlin.Coroutines.IContinuation? p3)
		{
			// Signature takes java/util/Set, so the argument must be converted to a Java Set. A
			// List handle would not match this method.
			const string __id = "runBatched.(ILjava/util/Set;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			// JavaSet builds the local handle from any ICollection. The finally block deletes it
			// just like the list handle.
			var native_items = global::Android.Runtime.JavaSet.ToLocalJniHandle (items);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (batchSize);
				__args [1] = new JniArgumentValue (native_items);
				__args [2] = new JniArgumentValue (((object) callback) is null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [3] = new JniArgumentValue (((object) p3) is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The handle comes from JavaSet but is still a plain local reference, so the same
				// DeleteLocalRef applies.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (p3);
			}
		}

		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("runBatched", "(Ljava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? RunBatched (global::System.Collections.IList items, global::Kotlin.Jvm.Functions.IFunction2 callback, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// No batch-size parameter. This overload leaves the batch size to the Java method.
			const string __id = "runBatched.(Ljava/util/List;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			var native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				// Three slots, because the batch size is absent: list, callback, completion
				// continuation.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_items);
				__args [1] = new JniArgumentValue (((object) callback) is null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new JniArgumentValue (((object) _completion) is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (_completion);
			}
		}

		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("runBatched", "(Ljava/util/Set;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? RunBatched (global::System.Collections.ICollection items, global::Kotlin.Jvm.Functions.IFunction2 callback, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// The Set counterpart of the previous overload, also without a batch size.
			const string __id = "runBatched.(Ljava/util/Set;Lkotlin/jvm/functions/Function2;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			// Converted with JavaSet to match the Set parameter in the signature.
			var native_items = global::Android.Runtime.JavaSet.ToLocalJniHandle (items);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_items);
				__args [1] = new JniArgumentValue (((object) callback) is null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				__args [2] = new JniArgumentValue (((object) _completion) is null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local handle and the KeepAlive calls close out the Set path the
				// same way as every other overload.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
				global::System.GC.KeepAlive (callback);
				global::System.GC.KeepAlive (_completion);
			}
		}
	}
}
