/*
 * Wraps a Java object describing a prepared schedule with nine values: four strings, two JSON
 * values, an experiment result, a flag and an integer priority. The constructor and Copy build
 * their arguments the same way. Strings become temporary JNI strings that are deleted in finally
 * blocks, objects pass their existing handles, and primitives go by value. Copy calls the Java
 * copy method with a full set of values and wraps the object it returns. ToJsonValue meets the
 * JSON serializable interface by calling the Java toJsonValue method. Each JNI lookup goes through
 * one static member table keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Com.Elnonix.Experiment;
using Java.Interop;
using Java.Lang;
using ElnoNix.Json;

namespace Com.Elnonix.Automation.Engine {
    [global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
    [Register ("com/elnonix/automation/engine/PreparedScheduleInfo", DoNotGenerateAcw=true)]
    public sealed class PreparedScheduleInfo : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
        /// <summary>
        /// Member table shared by every instance; its class name must match the Java class exactly
        /// for the constructor and method lookups below to resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/engine/PreparedScheduleInfo", typeof (PreparedScheduleInfo));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
        /// the reference it is handed.
        /// </summary>
        internal PreparedScheduleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/json/JsonValue;Ljava/lang/String;Lcom/elnonix/experiment/ExperimentResult;Lcom/elnonix/json/JsonValue;Ljava/lang/String;ZI)V", "")]
        public unsafe PreparedScheduleInfo (string? scheduleId, string? productId, global::ElnoNix.Json.JsonValue? campaigns, string? contactId, global::Com.Elnonix.Experiment.ExperimentResult? experimentResult, global::ElnoNix.Json.JsonValue? reportingContext, string? triggerSessionId, bool additionalAudienceCheckResult, int priority) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means this object is bound to a Java instance, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a new JNI local reference before the try block; a null string
            // yields a zero handle, which Java receives as null.
            IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
            IntPtr native_productId = JNIEnv.NewString (productId);
            IntPtr native_contactId = JNIEnv.NewString (contactId);
            IntPtr native_triggerSessionId = JNIEnv.NewString (triggerSessionId);
            // Any of the four strings left undeleted would hold a local reference, so the finally
            // block frees them whether the Java call succeeds or throws.
            try {
                // Slot order must match the signature string exactly: indices 0 to 8 map to
                // String, String, JsonValue, String, ExperimentResult, JsonValue, String, boolean
                // (Z), int (I).
                var __argv = stackalloc JniArgumentValue [9];
                __argv [0] = new JniArgumentValue (native_scheduleId);
                __argv [1] = new JniArgumentValue (native_productId);
                __argv [2] = new JniArgumentValue ((campaigns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) campaigns).Handle);
                __argv [3] = new JniArgumentValue (native_contactId);
                __argv [4] = new JniArgumentValue ((experimentResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) experimentResult).Handle);
                __argv [5] = new JniArgumentValue ((reportingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reportingContext).Handle);
                __argv [6] = new JniArgumentValue (native_triggerSessionId);
                __argv [7] = new JniArgumentValue (additionalAudienceCheckResult);
                __argv [8] = new JniArgumentValue (priority);
                // Two-step creation: the Java object is produced, bound to this wrapper through
                // SetHandle, and then its constructor is completed with the same nine arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/json/JsonValue;Ljava/lang/String;Lcom/elnonix/experiment/ExperimentResult;Lcom/elnonix/json/JsonValue;Ljava/lang/String;ZI)V", this.GetType (), __argv);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/json/JsonValue;Ljava/lang/String;Lcom/elnonix/experiment/ExperimentResult;Lcom/elnonix/json/JsonValue;Ljava/lang/String;ZI)V", this, __argv);
            } finally {
                // Deleting a zero handle that came from a null string has no effect, so no null
                // check is needed here.
                JNIEnv.DeleteLocalRef (native_scheduleId);
                JNIEnv.DeleteLocalRef (native_productId);
                JNIEnv.DeleteLocalRef (native_contactId);
                JNIEnv.DeleteLocalRef (native_triggerSessionId);
                // Only the object arguments need KeepAlive; the strings are fresh JNI references
                // owned by this method, not managed wrappers whose collection could release a
                // handle.
                GC.KeepAlive (campaigns);
                GC.KeepAlive (experimentResult);
                GC.KeepAlive (reportingContext);
            }
        }

        [Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/json/JsonValue;Ljava/lang/String;Lcom/elnonix/experiment/ExperimentResult;Lcom/elnonix/json/JsonValue;Ljava/lang/String;ZI)Lcom/elnonix/automation/engine/PreparedScheduleInfo;", "")]
        public unsafe global::Com.Elnonix.Automation.Engine.PreparedScheduleInfo? Copy (string? scheduleId, string? productId, global::ElnoNix.Json.JsonValue? campaigns, string? contactId, global::Com.Elnonix.Experiment.ExperimentResult? experimentResult, global::ElnoNix.Json.JsonValue? reportingContext, string? triggerSessionId, bool additionalAudienceCheckResult, int priority)
        {
            // The key joins the Java method name with its JNI signature; the member table looks
            // the method up by this exact text, so it must match the Java declaration.
            const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/elnonix/json/JsonValue;Ljava/lang/String;Lcom/elnonix/experiment/ExperimentResult;Lcom/elnonix/json/JsonValue;Ljava/lang/String;ZI)Lcom/elnonix/automation/engine/PreparedScheduleInfo;";
            IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
            IntPtr native_productId = JNIEnv.NewString (productId);
            IntPtr native_contactId = JNIEnv.NewString (contactId);
            // Same conversion and cleanup as the constructor: four new string references, freed in
            // the finally block below even if the call throws.
            IntPtr native_triggerSessionId = JNIEnv.NewString (triggerSessionId);
            try {
                var __argv = stackalloc JniArgumentValue [9];
                __argv [0] = new JniArgumentValue (native_scheduleId);
                __argv [1] = new JniArgumentValue (native_productId);
                __argv [2] = new JniArgumentValue ((campaigns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) campaigns).Handle);
                __argv [3] = new JniArgumentValue (native_contactId);
                __argv [4] = new JniArgumentValue ((experimentResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) experimentResult).Handle);
                __argv [5] = new JniArgumentValue ((reportingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reportingContext).Handle);
                __argv [6] = new JniArgumentValue (native_triggerSessionId);
                __argv [7] = new JniArgumentValue (additionalAudienceCheckResult);
                __argv [8] = new JniArgumentValue (priority);
                // Calls the copy method declared on this Java class directly, without virtual
                // dispatch, which fits a sealed class with no overriding subclasses.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __argv);
                // Wraps the returned local reference and takes ownership of it; a null Java result
                // gives a null managed value.
                return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Engine.PreparedScheduleInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_scheduleId);
                JNIEnv.DeleteLocalRef (native_productId);
                JNIEnv.DeleteLocalRef (native_contactId);
                JNIEnv.DeleteLocalRef (native_triggerSessionId);
                GC.KeepAlive (campaigns);
                GC.KeepAlive (experimentResult);
                GC.KeepAlive (reportingContext);
            }
        }

        /// <summary>
        /// Part of the JSON serializable interface; the JSON is built entirely on the Java side.
        /// </summary>
        [Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
        public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
        {
            const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
            // Dispatches on the Java object's actual class; null is passed because the method
            // takes no arguments.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // The local reference returned by Java is handed to the wrapper, and a Java null
            // becomes a managed null.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
