/*
 * Exposes a Java push-manager object to C# code. Each instance holds a JNI handle, and every
 * property, method and event here forwards to the Java member whose name and signature are looked
 * up through the shared `_members` table. Object arguments travel as their Java handles, with null
 * becoming a Java null. Strings are copied into temporary Java local references that are deleted
 * after the call, and booleans and ints are passed as they are. Results come back as managed
 * wrappers or converted strings and arrays. C# events collect handlers into listener implementor
 * objects that are registered with the Java side once and then found again through weak
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using AndroidX.Core.Util;
using Com.Elnonix.Permission;
using Com.Elnonix.Config;
using Com.Elnonix.Base;
using Com.Elnonix;
using ElnoNix.Analytics;
using ElnoNix.Channel;
using ElnoNix.Job;
using ElnoNix.Push.Notifications;
using Object = Java.Lang.Object;
using Class = Java.Lang.Class;
using Date = Java.Util.Date;

namespace ElnoNix.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']"
    [global::Android.Runtime.Register("com/elnonix/push/PushManager", DoNotGenerateAcw = true)]
    public class PushManager : AirshipComponent
    {
        /// <summary>
        /// Each PushManager wraps one Java com/elnonix/push/PushManager object through its JNI
        /// handle, and every member forwards to the Java method named in its Register attribute.
        /// This table holds the Java class and member lookups for all of those calls, so the Java
        /// name and the signature strings below must match the Java class exactly. A mismatch shows
        /// up only at run time, when the lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushManager", typeof (global::ElnoNix.Push.PushManager));
        /// <summary>
        /// Maps to the Java static field named in the lookup string below. Each read fetches the
        /// field again over JNI, so nothing is cached on the managed side.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("PUSH_EXECUTOR")]
        public static global::Java.Util.Concurrent.IExecutorService PushExecutor {
            // The lookup key joins the field name and its JNI type signature with a dot. Both
            // parts must match the Java declaration, or the lookup fails at run time.
            get {
                // TransferLocalRef hands the local reference from the field read to the wrapper,
                // which takes ownership and releases it. Without it, each read would leak one JNI
                // local reference.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutorService> (_members.StaticFields.GetObjectValue ("PUSH_EXECUTOR.Ljava/util/concurrent/ExecutorService;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Hides the base class's `class_ref`, so code that asks this type for its Java class gets
        /// the class this table resolved rather than the parent's.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this class's own lookup table. Base-class code that calls through
        /// `JniPeerMembers` then resolves methods and fields against this Java class, not the
        /// parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // The same static table is returned for every instance, so lookups cached by one call
            // are reused by all the others.
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with `ThresholdType`, gives the runtime the Java class this wrapper layer
        /// stands for. The runtime compares it with the object's real type when it decides how to
        /// dispatch calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The value is the handle of the Java class that `_members` resolved.
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type registered with `_members`, which is `PushManager` itself. A managed
        /// subclass therefore differs from this value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // This must stay in step with the type passed to the `_members` constructor, or the
            // threshold comparison gives wrong results.
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
        /// the wrapper takes over the given reference or copies it, so passing the wrong ownership
        /// either leaks the reference or frees it twice.
        /// </summary>
        protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/constructor[@name='PushManager' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.PreferenceDataStore'] and parameter[3][@type='com.elnonix.config.AirshipRuntimeConfig'] and parameter[4][@type='com.elnonix.PrivacyManager'] and parameter[5][@type='com.elnonix.base.Supplier&lt;java.util.List&lt;com.elnonix.push.PushProvider&gt;&gt;'] and parameter[6][@type='com.elnonix.channel.AirshipChannel'] and parameter[7][@type='com.elnonix.analytics.Analytics'] and parameter[8][@type='com.elnonix.permission.PermissionsManager']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/permission/PermissionsManager;)V", "")]
        public unsafe PushManager (global::Android.Content.Context context, PreferenceDataStore preferenceDataStore, global::Com.Elnonix.Config.AirshipRuntimeConfig config, PrivacyManager privacyManager, global::Com.Elnonix.Base.ISupplier pushProvidersSupplier, global::ElnoNix.Channel.AirshipChannel airshipChannel, global::ElnoNix.Analytics.AnalyticsClass analytics, global::Com.Elnonix.Permission.PermissionsManager permissionsManager)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given a zero handle, so a nonzero handle here means the
            // runtime has already bound this wrapper to a Java object. Creating a second Java
            // object would then orphan the first one.
            if (Handle != IntPtr.Zero)
                return;

            // The try/finally makes sure the argument wrappers stay reachable even if the Java
            // constructor throws.
            try {
                // Eight slots on the stack, one per constructor parameter. Their order must follow
                // the JNI signature exactly, because JNI matches arguments by position, not by
                // name.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                // Each argument is cast to `Java.Lang.Object` to reach its handle. An argument
                // object that is not a Java-backed object throws InvalidCastException here, before
                // any Java code runs.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((preferenceDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
                __args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
                __args [3] = new JniArgumentValue ((privacyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyManager).Handle);
                // The supplier is typed as an interface, so this cast succeeds only when the
                // implementing object also derives from `Java.Lang.Object`.
                __args [4] = new JniArgumentValue ((pushProvidersSupplier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushProvidersSupplier).Handle);
                __args [5] = new JniArgumentValue ((airshipChannel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airshipChannel).Handle);
                __args [6] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
                __args [7] = new JniArgumentValue ((permissionsManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) permissionsManager).Handle);
                // Passing `GetType()` lets the runtime see whether a managed subclass is being
                // built. In that case it creates the subclass's Java peer class instead of the
                // plain Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/permission/PermissionsManager;)V", GetType (), __args);
                // The new Java object's local reference is handed to this wrapper here. This must
                // happen before `FinishCreateInstance`, which needs `this` to already carry the
                // handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments. The signature
                // string must be identical to the one passed to `StartCreateInstance`.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/base/Supplier;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/permission/PermissionsManager;)V", this, __args);
            } finally {
                // GC.KeepAlive holds each managed wrapper until the JNI call has returned.
                // Otherwise the collector could finalize a wrapper and free its Java reference
                // while the Java constructor is still using the handle.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (preferenceDataStore);
                global::System.GC.KeepAlive (config);
                global::System.GC.KeepAlive (privacyManager);
                global::System.GC.KeepAlive (pushProvidersSupplier);
                global::System.GC.KeepAlive (airshipChannel);
                global::System.GC.KeepAlive (analytics);
                global::System.GC.KeepAlive (permissionsManager);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='PUSH_EXECUTOR']"
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='PUSH_TOKEN_KEY']"
        [Register ("PUSH_TOKEN_KEY")]
        public const string PushTokenKey = "com.elnonix.push.REGISTRATION_TOKEN_KEY";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='USER_NOTIFICATIONS_ENABLED_KEY']"
        [Register ("USER_NOTIFICATIONS_ENABLED_KEY")]
        public const string UserNotificationsEnabledKey = "com.elnonix.push.USER_NOTIFICATIONS_ENABLED";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='PUSH_DELIVERY_TYPE']"
        [Register ("PUSH_DELIVERY_TYPE")]
        public const string PushDeliveryType = "com.elnonix.push.PUSH_DELIVERY_TYPE";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='SOUND_ENABLED_KEY']"
        [Register ("SOUND_ENABLED_KEY")]
        public const string SoundEnabledKey = "com.elnonix.push.SOUND_ENABLED";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='PROVIDER_CLASS_KEY']"
        [Register ("PROVIDER_CLASS_KEY")]
        public const string ProviderClassKey = "com.elnonix.application.device.PUSH_PROVIDER";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='QUIET_TIME_INTERVAL']"
        [Register ("QUIET_TIME_INTERVAL")]
        public const string QuietTimeInterval = "com.elnonix.push.QUIET_TIME_INTERVAL";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='REQUEST_PERMISSION_KEY']"
        [Register ("REQUEST_PERMISSION_KEY")]
        public const string RequestPermissionKey = "com.elnonix.push.REQUEST_PERMISSION_KEY";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='VIBRATE_ENABLED_KEY']"
        [Register ("VIBRATE_ENABLED_KEY")]
        public const string VibrateEnabledKey = "com.elnonix.push.VIBRATE_ENABLED";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_DISPLAY_NOTIFICATION']"
        [Register ("ACTION_DISPLAY_NOTIFICATION")]
        public const string ActionDisplayNotification = "ACTION_DISPLAY_NOTIFICATION";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/field[@name='ACTION_UPDATE_PUSH_REGISTRATION']"
        [Register ("ACTION_UPDATE_PUSH_REGISTRATION")]
        public const string ActionUpdatePushRegistration = "ACTION_UPDATE_PUSH_REGISTRATION";

        /// <summary>
        /// Like the other constant keys, this value is a C# const, so it is copied into every
        /// assembly that uses it. A change here reaches callers only after they are recompiled, and
        /// the text must match the Java field exactly.
        /// </summary>
        [Register ("ACTION_NOTIFICATION_DISMISSED")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ActionNotificationDismissed = "com.elnonix.push.ACTION_NOTIFICATION_DISMISSED";

        /// <summary>
        /// Compared as an exact string, so any difference in spelling or case from the Java
        /// constant keeps the two sides from matching.
        /// </summary>
        [Register ("ACTION_NOTIFICATION_RESPONSE")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ActionNotificationResponse = "com.elnonix.push.ACTION_NOTIFICATION_RESPONSE";

        /// <summary>
        /// Used as a lookup key by name, like the other extra-key constants here. The value carries
        /// no behavior of its own in this file.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationActionButtonDescription = "com.elnonix.push.EXTRA_NOTIFICATION_ACTION_BUTTON_DESCRIPTION";

        /// <summary>
        /// A plain string key whose value must mirror the Java field of the same name registered
        /// above.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationButtonActionsPayload = "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ACTIONS_PAYLOAD";

        /// <summary>
        /// Kept as a literal constant and not read from Java at run time. Unlike `PushExecutor`,
        /// reading it needs no JNI call.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_BUTTON_FOREGROUND")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationButtonForeground = "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_FOREGROUND";

        /// <summary>
        /// Fixed at compile time, so the Java class cannot change this value without the C#
        /// constant being updated by hand.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_BUTTON_ID")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationButtonId = "com.elnonix.push.EXTRA_NOTIFICATION_BUTTON_ID";

        /// <summary>
        /// One of several extra-key constants that follow the same `com.elnonix.push.` prefix
        /// pattern.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_CONTENT_INTENT")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationContentIntent = "com.elnonix.push.EXTRA_NOTIFICATION_CONTENT_INTENT";

        /// <summary>
        /// The value is a literal string. No lookup is done through `_members` for this member.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_DELETE_INTENT")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationDeleteIntent = "com.elnonix.push.EXTRA_NOTIFICATION_DELETE_INTENT";

        /// <summary>
        /// The C# name and the string value differ in form; callers match on the value, not the
        /// name.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_ID")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationId = "com.elnonix.push.NOTIFICATION_ID";

        /// <summary>
        /// Follows the same value pattern as the notification id key just above.
        /// </summary>
        [Register ("EXTRA_NOTIFICATION_TAG")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraNotificationTag = "com.elnonix.push.NOTIFICATION_TAG";

        /// <summary>
        /// The last of the extra-key constants. Each of these is marked obsolete with the same
        /// diagnostic id, so using one raises a compiler warning.
        /// </summary>
        [Register ("EXTRA_PUSH_MESSAGE_BUNDLE")]
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        public const string ExtraPushMessageBundle = "com.elnonix.push.EXTRA_PUSH_MESSAGE_BUNDLE";

        /// <summary>
        /// A read-write property whose getter and setter map to two separate Java methods, each
        /// with its own Register attribute.
        /// </summary>
        public unsafe IPredicate ForegroundNotificationDisplayPredicate {
            [Register ("getForegroundNotificationDisplayPredicate", "()Lcom/elnonix/Predicate;", "")]
            get {
                // Nonvirtual invocation runs this class's Java implementation directly, even if
                // the Java object is of a subclass that overrides the method.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getForegroundNotificationDisplayPredicate.()Lcom/elnonix/Predicate;", this, null);
                // A null Java result gives a null managed value. Otherwise GetObject returns a
                // wrapper and takes over the local reference.
                return global::Java.Lang.Object.GetObject<IPredicate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setForegroundNotificationDisplayPredicate", "(Lcom/elnonix/Predicate;)V", "")]
            set {
                // The try/finally keeps `value` alive until the JNI call is done, even when the
                // Java setter throws.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null predicate is passed as a Java null. A non-null value must be a
                    // `Java.Lang.Object`, or the cast throws.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setForegroundNotificationDisplayPredicate.(Lcom/elnonix/Predicate;)V", this, __args);
                } finally {
                    // Without this, the predicate wrapper could be collected between reading its
                    // handle and the end of the Java call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// The getter returns a `JavaList` that forwards every operation over JNI to the Java list
        /// it was given, without copying the items into managed memory.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<IInternalNotificationListener> InternalNotificationListeners {
            [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
            [Register ("getInternalNotificationListeners", "()Ljava/util/List;", "")]
            get {
                // Each read makes a new JNI call and a new wrapper, so holding the result avoids
                // repeated calls when iterating.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getInternalNotificationListeners.()Ljava/util/List;", this, null);
                // FromJniHandle gives null for a null handle and takes ownership of the local
                // reference otherwise.
                return global::Android.Runtime.JavaList<IInternalNotificationListener>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The obsolete mark applies to the whole property, so every read produces a compiler
        /// warning.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        public unsafe bool IsInQuietTime {
            [Register ("isInQuietTime", "()Z", "")]
            get {
                // The Java boolean is converted straight to a C# bool, so there are no references
                // to release.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isInQuietTime.()Z", this, null);
            }
        }

        /// <summary>
        /// A read-only view of a Java getter. There is no setter, so this value can only change
        /// through other Java calls.
        /// </summary>
        public unsafe bool IsOptIn {
            [Register ("isOptIn", "()Z", "")]
            get {
                // Evaluated on the Java side each time it is read. Two reads in a row may differ
                // if Java state changes in between.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isOptIn.()Z", this, null);
            }
        }

        /// <summary>
        /// This is a separate Java method from `IsPushEnabled` and `IsOptIn`, so the three
        /// properties are not derived from one another here.
        /// </summary>
        public unsafe bool IsPushAvailable {
            [Register ("isPushAvailable", "()Z", "")]
            get {
                // Each read is a new nonvirtual JNI boolean call.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isPushAvailable.()Z", this, null);
            }
        }

        /// <summary>
        /// The obsolete mark sits on the getter only, so the warning appears where the property is
        /// read.
        /// </summary>
        public unsafe bool IsPushEnabled {
            [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
            [Register ("isPushEnabled", "()Z", "")]
            get {
                // Goes to the Java method `isPushEnabled` with a `()Z` signature, taking no
                // arguments and returning a boolean.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isPushEnabled.()Z", this, null);
            }
        }

        /// <summary>
        /// A string property that is converted in both directions between Java and managed strings.
        /// </summary>
        public unsafe string LastReceivedMetadata {
            [Register ("getLastReceivedMetadata", "()Ljava/lang/String;", "")]
            get {
                // The object call returns a Java string reference, which is converted just below.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLastReceivedMetadata.()Ljava/lang/String;", this, null);
                // GetString returns null for a null handle. Otherwise it copies the text into a
                // managed string and, because of TransferLocalRef, deletes the local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The setter makes a Java string from `value` and always deletes it afterwards.
            [Register ("setLastReceivedMetadata", "(Ljava/lang/String;)V", "")]
            set {
                // A null `value` becomes a zero handle, which Java receives as a null string. A
                // non-null value becomes a new local reference owned by this setter.
                IntPtr native_value = JNIEnv.NewString (value);
                // The finally block frees the Java string even if the Java setter throws.
                try {
                    // One argument slot, holding only the Java string handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // Passes the temporary Java string. Java gets the reference only for the
                    // length of this call.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLastReceivedMetadata.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Local references pile up on the calling thread until it returns to Java.
                    // Deleting each one keeps repeated calls from a managed thread from filling
                    // the local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Both accessors exchange one Java registry object. The getter wraps whatever Java
        /// returns, and the setter hands over the handle of the given wrapper.
        /// </summary>
        public unsafe global::ElnoNix.Push.Notifications.NotificationChannelRegistry NotificationChannelRegistry {
            [Register ("getNotificationChannelRegistry", "()Lcom/elnonix/push/notifications/NotificationChannelRegistry;", "")]
            get {
                // The result is typed as a Java registry object. A wrong class from Java would
                // surface as a wrapper type mismatch, not at this call.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNotificationChannelRegistry.()Lcom/elnonix/push/notifications/NotificationChannelRegistry;", this, null);
                // Returns null if Java returns null, and otherwise a wrapper that owns the
                // returned reference.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationChannelRegistry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Also used by nothing else in this file. The event wiring below goes through
            // `NotificationListener`, not this property.
            [Register ("setNotificationChannelRegistry", "(Lcom/elnonix/push/notifications/NotificationChannelRegistry;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is passed through as a Java null. Whether Java accepts it is decided on
                    // the Java side.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNotificationChannelRegistry.(Lcom/elnonix/push/notifications/NotificationChannelRegistry;)V", this, __args);
                } finally {
                    // Keeps the registry wrapper reachable until the Java setter has returned.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// The five notification events below register their shared implementor through this
        /// property's setter and remove it by setting null, so assigning it directly replaces
        /// whatever listener those events installed.
        /// </summary>
        public unsafe global::ElnoNix.Push.INotificationListener NotificationListener {
            [Register ("getNotificationListener", "()Lcom/elnonix/push/NotificationListener;", "")]
            get {
                // The getter may return an implementor created by the events below, or any
                // listener set on the Java side.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNotificationListener.()Lcom/elnonix/push/NotificationListener;", this, null);
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.INotificationListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Setting a new listener here does not clear the weak reference the events keep.
            // Events added later reuse the old implementor without registering it again, so they
            // may not fire until it is set back.
            [Register ("setNotificationListener", "(Lcom/elnonix/push/NotificationListener;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value passes a Java null. The event remove paths rely on this to
                    // clear the listener.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNotificationListener.(Lcom/elnonix/push/NotificationListener;)V", this, __args);
                } finally {
                    // The listener wrapper must outlive the JNI call; after that, the Java side
                    // holds its own reference.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// A read-write bridge for the Java notification provider object.
        /// </summary>
        public unsafe global::ElnoNix.Push.Notifications.INotificationProvider NotificationProvider {
            [Register ("getNotificationProvider", "()Lcom/elnonix/push/notifications/NotificationProvider;", "")]
            get {
                // Nonvirtual lookup of the getter named in the string. The text before the dot
                // must match the Java method name exactly.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNotificationProvider.()Lcom/elnonix/push/notifications/NotificationProvider;", this, null);
                // Wraps the result as the provider interface type. A null result gives null.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.INotificationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setNotificationProvider", "(Lcom/elnonix/push/notifications/NotificationProvider;)V", "")]
            set {
                // The try/finally keeps `value` alive through the JNI call even if it throws.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // Passes the provider's handle. A non-null provider that is not a
                    // `Java.Lang.Object` fails at the cast above.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setNotificationProvider.(Lcom/elnonix/push/notifications/NotificationProvider;)V", this, __args);
                } finally {
                    // Keeps the provider wrapper alive for the length of the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// A read-only property with no cached copy; each read calls Java and wraps a new status
        /// reference.
        /// </summary>
        public unsafe global::ElnoNix.Push.PushNotificationStatus PushNotificationStatus {
            [Register ("getPushNotificationStatus", "()Lcom/elnonix/push/PushNotificationStatus;", "")]
            get {
                // Reads the Java status object through its getter with no arguments.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPushNotificationStatus.()Lcom/elnonix/push/PushNotificationStatus;", this, null);
                // GetObject turns the local reference into a managed status wrapper, or null if
                // Java returns null.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushNotificationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java push provider as an interface wrapper. The getter is marked obsolete,
        /// so reading it raises a compiler warning.
        /// </summary>
        public unsafe global::ElnoNix.Push.IPushProvider PushProvider {
            [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
            [Register ("getPushProvider", "()Lcom/elnonix/push/PushProvider;", "")]
            get {
                // Calls the Java getter nonvirtually, ignoring any Java-side override.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPushProvider.()Lcom/elnonix/push/PushProvider;", this, null);
                // A null handle becomes null. Otherwise the wrapper owns the local reference.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.IPushProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns the Java provider-type object as its managed wrapper.
        /// </summary>
        public unsafe global::ElnoNix.Push.PushProviderType PushProviderType {
            [Register ("getPushProviderType", "()Lcom/elnonix/push/PushProviderType;", "")]
            get {
                // Each read fetches the value from Java again.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPushProviderType.()Lcom/elnonix/push/PushProviderType;", this, null);
                // Transfers ownership of the returned reference to the new wrapper.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.PushProviderType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read-only. The token changes only through the Java side, for example through
        /// `OnTokenChanged` below.
        /// </summary>
        public unsafe string PushToken {
            [Register ("getPushToken", "()Ljava/lang/String;", "")]
            get {
                // The object call returns a Java string handle, which may be null.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPushToken.()Ljava/lang/String;", this, null);
                // A null Java string becomes a null C# string, so callers must check for null
                // before using the token.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// An obsolete read-write boolean. Both accessors go straight to Java with no managed
        /// state.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        public unsafe bool QuietTimeEnabled {
            [Register ("isQuietTimeEnabled", "()Z", "")]
            get {
                // The getter uses the `is` form of the Java method name, while the setter uses
                // `set`.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isQuietTimeEnabled.()Z", this, null);
            }
            // The setter takes one Java boolean argument.
            [Register ("setQuietTimeEnabled", "(Z)V", "")]
            set {
                // No try/finally is needed because a bool holds no reference that must be kept
                // alive or freed.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // The signature `(Z)V` means one boolean in and no result out. The slot above must
                // hold exactly one value.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQuietTimeEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Same pattern as `QuietTimeEnabled`: an obsolete boolean property forwarded in both
        /// directions.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        public unsafe bool SoundEnabled {
            [Register ("isSoundEnabled", "()Z", "")]
            get {
                // Goes to the Java method `isSoundEnabled`.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isSoundEnabled.()Z", this, null);
            }
            // Writes through the Java setter `setSoundEnabled`.
            [Register ("setSoundEnabled", "(Z)V", "")]
            set {
                // A single stack slot for the boolean value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // No result is returned, so the effect can only be seen by reading the getter
                // again.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSoundEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Unlike the obsolete toggles, this property's getter uses the Java `get` prefix. The
        /// method name in the string must keep that prefix.
        /// </summary>
        public unsafe bool UserNotificationsEnabled {
            [Register ("getUserNotificationsEnabled", "()Z", "")]
            get {
                // Reads the current setting from Java on every access.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getUserNotificationsEnabled.()Z", this, null);
            }
            // Writes the boolean through the Java setter.
            [Register ("setUserNotificationsEnabled", "(Z)V", "")]
            set {
                // Reserves one slot for the value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // The call is synchronous from the managed side and returns once the Java setter
                // returns.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUserNotificationsEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Another obsolete boolean toggle with the same get and set pattern.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        public unsafe bool VibrateEnabled {
            [Register ("isVibrateEnabled", "()Z", "")]
            get {
                // Calls `isVibrateEnabled` with no arguments.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isVibrateEnabled.()Z", this, null);
            }
            // The setter passes one boolean.
            [Register ("setVibrateEnabled", "(Z)V", "")]
            set {
                // Stack space for the single argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Forwards the value to `setVibrateEnabled`.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVibrateEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Also called by the `InternalNotification` event below when it registers its implementor,
        /// so changing this method changes that event too.
        /// </summary>
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [Register ("addInternalNotificationListener", "(Lcom/elnonix/push/InternalNotificationListener;)V", "")]
        public unsafe void AddInternalNotificationListener (global::ElnoNix.Push.IInternalNotificationListener listener)
        {
            // The try/finally keeps the listener alive even if the Java call throws.
            try {
                // One argument slot for the listener handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A listener that is not a `Java.Lang.Object` cannot be passed, because the cast
                // throws. The event implementors meet this requirement.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Hands the listener to Java, which keeps its own reference after the call.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addInternalNotificationListener.(Lcom/elnonix/push/InternalNotificationListener;)V", this, __args);
            } finally {
                // Stops the listener wrapper from being collected before Java has received its
                // handle.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Used by the `InternalPush` event add path. That event has no matching remove method to
        /// call.
        /// </summary>
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [Register ("addInternalPushListener", "(Lcom/elnonix/push/PushListener;)V", "")]
        public unsafe void AddInternalPushListener (global::ElnoNix.Push.IPushListener listener)
        {
            // Guards the listener's lifetime for the length of the call.
            try {
                // A single slot holds the listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null goes through as a Java null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Goes to the Java method `addInternalPushListener`.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addInternalPushListener.(Lcom/elnonix/push/PushListener;)V", this, __args);
            } finally {
                // Releases nothing; it only keeps the managed wrapper reachable up to this point.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Used by the `Push` event, whose remove path calls `RemovePushListener` below.
        /// </summary>
        [Register ("addPushListener", "(Lcom/elnonix/push/PushListener;)V", "")]
        public unsafe void AddPushListener (global::ElnoNix.Push.IPushListener listener)
        {
            // Makes sure the listener is kept alive even if the call fails.
            try {
                // One slot for the listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener is cast to reach its Java handle.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // A nonvirtual call to the Java add method.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addPushListener.(Lcom/elnonix/push/PushListener;)V", this, __args);
            } finally {
                // Keeps the listener wrapper alive until the JNI call is done.
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addPushTokenListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushTokenListener']]"
        [Register ("addPushTokenListener", "(Lcom/elnonix/push/PushTokenListener;)V", "")]
        public unsafe void AddPushTokenListener (global::ElnoNix.Push.IPushTokenListener listener)
        {
            // Paired with `RemovePushTokenListener`. The `PushTokenEvent` event uses both.
            try {
                // One argument slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the token listener's handle, or a Java null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Registers the listener on the Java object.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addPushTokenListener.(Lcom/elnonix/push/PushTokenListener;)V", this, __args);
            } finally {
                // Keeps the listener from being collected during the call.
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addNotificationActionButtonGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.push.notifications.NotificationActionButtonGroup']]"
        [Register ("addNotificationActionButtonGroup", "(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V", "")]
        public unsafe void AddNotificationActionButtonGroup (string id, global::ElnoNix.Push.Notifications.NotificationActionButtonGroup group)
        {
            // The group id is copied into a Java string first. A null id becomes a zero handle,
            // which Java sees as null.
            IntPtr native_id = JNIEnv.NewString (id);
            // The finally block frees the Java string and keeps the group alive even when the call
            // throws.
            try {
                // Two slots whose order must match the signature: the id string first, then the
                // group.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The temporary Java string for the id.
                __args [0] = new JniArgumentValue (native_id);
                // The group's handle, or a Java null.
                __args [1] = new JniArgumentValue ((group == null) ? IntPtr.Zero : ((global::Java.Lang.Object) group).Handle);
                // Hands both arguments to the Java method.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addNotificationActionButtonGroup.(Ljava/lang/String;Lcom/elnonix/push/notifications/NotificationActionButtonGroup;)V", this, __args);
            } finally {
                // Deletes the id string's local reference. Java no longer needs it once the call
                // returns.
                JNIEnv.DeleteLocalRef (native_id);
                // Keeps the group wrapper alive through the call.
                global::System.GC.KeepAlive (group);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addNotificationActionButtonGroups' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [Register ("addNotificationActionButtonGroups", "(Landroid/content/Context;I)V", "")]
        public unsafe void AddNotificationActionButtonGroups (global::Android.Content.Context context, int resId)
        {
            // The try/finally protects only `context`, since `resId` is a plain int.
            try {
                // Two slots: the context, then the resource id.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The context handle, or a Java null if `context` is null.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The int is passed by value. Whether it refers to a valid resource is checked
                // only on the Java side.
                __args [1] = new JniArgumentValue (resId);
                // Calls the Java method with the signature `(Landroid/content/Context;I)V`.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addNotificationActionButtonGroups.(Landroid/content/Context;I)V", this, __args);
            } finally {
                // Keeps the context wrapper alive until Java returns.
                global::System.GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='addNotificationStatusListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushNotificationStatusListener']]"
        [Register ("addNotificationStatusListener", "(Lcom/elnonix/push/PushNotificationStatusListener;)V", "")]
        public unsafe void AddNotificationStatusListener (global::ElnoNix.Push.IPushNotificationStatusListener listener)
        {
            // Used by the `NotificationStatus` event to register its implementor.
            try {
                // A single slot for the status listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Converts the listener to its handle.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Registers it with the Java object.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addNotificationStatusListener.(Lcom/elnonix/push/PushNotificationStatusListener;)V", this, __args);
            } finally {
                // Keeps it alive for the call.
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='areNotificationsOptedIn' and count(parameter)=0]"
        [Register ("areNotificationsOptedIn", "()Z", "")]
        public unsafe bool AreNotificationsOptedIn ()
        {
            // A plain method, not a property, because Java declares it as
            // `areNotificationsOptedIn` without a getter prefix. The result is read fresh on each
            // call.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("areNotificationsOptedIn.()Z", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='enableUserNotifications' and count(parameter)=1 and parameter[1][@type='androidx.core.util.Consumer']]"
        [Register ("enableUserNotifications", "(Landroidx/core/util/Consumer;)V", "")]
        public unsafe void EnableUserNotifications (global::AndroidX.Core.Util.IConsumer consumer)
        {
            // The consumer is guarded for the length of the call. Java may keep its own reference
            // and call it later.
            try {
                // One slot holding the consumer.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Any `IConsumer` passed must also be a `Java.Lang.Object` for this cast to
                // succeed.
                __args [0] = new JniArgumentValue ((consumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consumer).Handle);
                // The one-argument Java overload. JNI picks the overload by the exact signature in
                // the string.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("enableUserNotifications.(Landroidx/core/util/Consumer;)V", this, __args);
            } finally {
                // Keeps the consumer wrapper alive until the Java method returns.
                global::System.GC.KeepAlive (consumer);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='enableUserNotifications' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.PermissionPromptFallback'] and parameter[2][@type='androidx.core.util.Consumer']]"
        [Register ("enableUserNotifications", "(Lcom/elnonix/permission/PermissionPromptFallback;Landroidx/core/util/Consumer;)V", "")]
        public unsafe void EnableUserNotifications (global::Com.Elnonix.Permission.PermissionPromptFallback promptFallback, global::AndroidX.Core.Util.IConsumer consumer)
        {
            // The two-argument overload, which takes a fallback object ahead of the consumer.
            try {
                // Two slots in signature order: fallback first, then consumer.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The fallback's handle, or a Java null.
                __args [0] = new JniArgumentValue ((promptFallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promptFallback).Handle);
                // The consumer's handle, or a Java null.
                __args [1] = new JniArgumentValue ((consumer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consumer).Handle);
                // The signature string picks this overload rather than the one-argument form
                // above.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("enableUserNotifications.(Lcom/elnonix/permission/PermissionPromptFallback;Landroidx/core/util/Consumer;)V", this, __args);
            } finally {
                // Both wrappers are kept alive until the call has finished.
                global::System.GC.KeepAlive (promptFallback);
                global::System.GC.KeepAlive (consumer);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getNotificationActionGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getNotificationActionGroup", "(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;", "")]
        public unsafe global::ElnoNix.Push.Notifications.NotificationActionButtonGroup? GetNotificationActionGroup (string id)
        {
            // Makes a temporary Java string for the id. A null id becomes a zero handle.
            IntPtr native_id = JNIEnv.NewString (id);
            // The finally block deletes the string reference whether the call returns normally or
            // throws.
            try {
                // One slot for the id.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the temporary Java string.
                __args [0] = new JniArgumentValue (native_id);
                // Returns an object reference, which may be null.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNotificationActionGroup.(Ljava/lang/String;)Lcom/elnonix/push/notifications/NotificationActionButtonGroup;", this, __args);
                // A null result becomes a null group, as the nullable return type allows.
                return global::Java.Lang.Object.GetObject<global::ElnoNix.Push.Notifications.NotificationActionButtonGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the id string after the result has been wrapped.
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='getQuietTimeInterval' and count(parameter)=0]"
        [global::System.Obsolete ("deprecated")]
        [Register ("getQuietTimeInterval", "()[Ljava/util/Date;", "")]
        public unsafe global::Java.Util.Date?[]? GetQuietTimeInterval ()
        {
            // GetArray copies the Java `Date[]` into a new managed array, wrapping each element. A
            // null Java array gives null, and null elements stay null.
            return (global::Java.Util.Date?[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getQuietTimeInterval.()[Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Util.Date));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='isUniqueCanonicalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("isUniqueCanonicalId", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsUniqueCanonicalId (string canonicalId)
        {
            // A temporary Java string for the id. A null id becomes a zero handle.
            IntPtr native_canonicalId = JNIEnv.NewString (canonicalId);
            // Ensures the string is deleted even if the Java method throws.
            try {
                // One slot for the string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the canonical id handle.
                __args [0] = new JniArgumentValue (native_canonicalId);
                // The boolean result is returned from inside the try, and the finally block still
                // runs afterwards.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isUniqueCanonicalId.(Ljava/lang/String;)Z", this, __args);
            } finally {
                // Frees the local reference made for `canonicalId`.
                JNIEnv.DeleteLocalRef (native_canonicalId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='onNotificationPosted' and count(parameter)=3 and parameter[1][@type='com.elnonix.push.PushMessage'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [Register ("onNotificationPosted", "(Lcom/elnonix/push/PushMessage;ILjava/lang/String;)V", "")]
        public unsafe void OnNotificationPosted (global::ElnoNix.Push.PushMessage? message, int notificationId, string? notificationTag)
        {
            // A null `notificationTag` becomes a zero handle, so Java receives a null tag.
            IntPtr native_notificationTag = JNIEnv.NewString (notificationTag);
            // Frees the tag string and keeps the message alive even if the call throws.
            try {
                // Three slots in signature order: message, int id, tag.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // The message handle, or a Java null.
                __args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
                // The int id is passed by value.
                __args [1] = new JniArgumentValue (notificationId);
                // The temporary tag string.
                __args [2] = new JniArgumentValue (native_notificationTag);
                // Calls the Java method with the signature
                // `(Lcom/elnonix/push/PushMessage;ILjava/lang/String;)V`.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onNotificationPosted.(Lcom/elnonix/push/PushMessage;ILjava/lang/String;)V", this, __args);
            } finally {
                // Deletes the tag string once Java has returned.
                JNIEnv.DeleteLocalRef (native_notificationTag);
                // Keeps the message wrapper alive through the call.
                global::System.GC.KeepAlive (message);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='onPushReceived' and count(parameter)=2 and parameter[1][@type='com.elnonix.push.PushMessage'] and parameter[2][@type='boolean']]"
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [Register ("onPushReceived", "(Lcom/elnonix/push/PushMessage;Z)V", "")]
        public unsafe void OnPushReceived (global::ElnoNix.Push.PushMessage? message, bool notificationPosted)
        {
            // Guards the message's lifetime; the boolean needs no cleanup.
            try {
                // Two slots: the message and a boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The message's handle, or a Java null.
                __args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
                // The boolean is passed as a JNI boolean.
                __args [1] = new JniArgumentValue (notificationPosted);
                // Forwards both values to the Java method.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onPushReceived.(Lcom/elnonix/push/PushMessage;Z)V", this, __args);
            } finally {
                // Keeps the message wrapper reachable until the call ends.
                global::System.GC.KeepAlive (message);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='onTokenChanged' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.String']]"
        [Register ("onTokenChanged", "(Ljava/lang/Class;Ljava/lang/String;)V", "")]
        public unsafe void OnTokenChanged (global::Java.Lang.Class pushProviderClass, string token)
        {
            // The token string becomes a Java local reference that is freed in the finally block;
            // null becomes a zero handle.
            IntPtr native_token = JNIEnv.NewString (token);
            // The try/finally covers both the string cleanup and the class wrapper's lifetime.
            try {
                // Two slots: the provider class object, then the token.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The `Java.Lang.Class` handle, or a Java null.
                __args [0] = new JniArgumentValue ((pushProviderClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pushProviderClass).Handle);
                // The temporary token string.
                __args [1] = new JniArgumentValue (native_token);
                // Calls the Java method nonvirtually with both arguments.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onTokenChanged.(Ljava/lang/Class;Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the token string.
                JNIEnv.DeleteLocalRef (native_token);
                // Keeps the class wrapper alive until the call has returned.
                global::System.GC.KeepAlive (pushProviderClass);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='performPushRegistration' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("performPushRegistration", "(Z)Lcom/elnonix/job/JobResult;", "")]
        public unsafe global::ElnoNix.Job.JobResult PerformPushRegistration (bool updateChannelOnChange)
        {
            // One slot for the flag. There is no try/finally because no reference argument needs
            // cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The boolean is stored directly.
            __args [0] = new JniArgumentValue (updateChannelOnChange);
            // Returns a Java result object. The call runs on the calling thread and blocks until
            // Java returns.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("performPushRegistration.(Z)Lcom/elnonix/job/JobResult;", this, __args);
            // Wraps the result, or gives null if Java returns null.
            return global::Java.Lang.Object.GetObject<global::ElnoNix.Job.JobResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removeInternalNotificationListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.InternalNotificationListener']]"
        [global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
        [Register ("removeInternalNotificationListener", "(Lcom/elnonix/push/InternalNotificationListener;)V", "")]
        public unsafe void RemoveInternalNotificationListener (global::ElnoNix.Push.IInternalNotificationListener listener)
        {
            // Called by the `InternalNotification` event's remove path once its implementor has no
            // handlers left.
            try {
                // One slot for the listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Casts to reach the listener's handle. This must be the same Java object that was
                // added, or Java finds nothing to remove.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Calls the Java remove method.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeInternalNotificationListener.(Lcom/elnonix/push/InternalNotificationListener;)V", this, __args);
            } finally {
                // Keeps the listener alive through the call.
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removeNotificationActionButtonGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("removeNotificationActionButtonGroup", "(Ljava/lang/String;)V", "")]
        public unsafe void RemoveNotificationActionButtonGroup (string id)
        {
            // A temporary Java string for the id; null becomes a zero handle.
            IntPtr native_id = JNIEnv.NewString (id);
            // Ensures the string reference is deleted.
            try {
                // One slot for the id.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the id handle.
                __args [0] = new JniArgumentValue (native_id);
                // Calls the Java removal method by its name and signature.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeNotificationActionButtonGroup.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the id string.
                JNIEnv.DeleteLocalRef (native_id);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removeNotificationStatusListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushNotificationStatusListener']]"
        [Register ("removeNotificationStatusListener", "(Lcom/elnonix/push/PushNotificationStatusListener;)V", "")]
        public unsafe void RemoveNotificationStatusListener (global::ElnoNix.Push.IPushNotificationStatusListener listener)
        {
            // Used by the `NotificationStatus` event's remove path.
            try {
                // One slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener's handle, or a Java null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Unregisters the listener on the Java side.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeNotificationStatusListener.(Lcom/elnonix/push/PushNotificationStatusListener;)V", this, __args);
            } finally {
                // Keeps the wrapper alive.
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removePushListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushListener']]"
        [Register ("removePushListener", "(Lcom/elnonix/push/PushListener;)V", "")]
        public unsafe void RemovePushListener (global::ElnoNix.Push.IPushListener listener)
        {
            // The `Push` event's remove path calls this method; `InternalPush` has no such
            // counterpart.
            try {
                // One slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Casts the listener to reach its handle.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Calls the Java removal method.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removePushListener.(Lcom/elnonix/push/PushListener;)V", this, __args);
            } finally {
                // Keeps the listener alive for the call.
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='removePushTokenListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.push.PushTokenListener']]"
        [Register ("removePushTokenListener", "(Lcom/elnonix/push/PushTokenListener;)V", "")]
        public unsafe void RemovePushTokenListener (global::ElnoNix.Push.IPushTokenListener listener)
        {
            // Used by `PushTokenEvent` when its last handler is removed.
            try {
                // One slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The token listener's handle.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Unregisters it from the Java object.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removePushTokenListener.(Lcom/elnonix/push/PushTokenListener;)V", this, __args);
            } finally {
                // Keeps the wrapper alive until Java returns.
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='setQuietTimeInterval' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
        [global::System.Obsolete ("deprecated")]
        [Register ("setQuietTimeInterval", "(Ljava/util/Date;Ljava/util/Date;)V", "")]
        public unsafe void SetQuietTimeInterval (global::Java.Util.Date? startTime, global::Java.Util.Date? endTime)
        {
            // The try/finally keeps both date wrappers alive for the call.
            try {
                // Two slots in signature order: start, then end.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null start becomes a Java null.
                __args [0] = new JniArgumentValue ((startTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
                // A null end becomes a Java null.
                __args [1] = new JniArgumentValue ((endTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
                // Forwards both dates. Any checks on their values happen on the Java side.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setQuietTimeInterval.(Ljava/util/Date;Ljava/util/Date;)V", this, __args);
            } finally {
                // Keeps the start date alive through the call.
                global::System.GC.KeepAlive (startTime);
                // Keeps the end date alive through the call.
                global::System.GC.KeepAlive (endTime);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/method[@name='updateStatusObserver' and count(parameter)=0]"
        [Register ("updateStatusObserver", "()V", "")]
        public unsafe void UpdateStatusObserver ()
        {
            // Takes no arguments and returns nothing, so it passes null for the argument pointer.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateStatusObserver.()V", this, null);
        }

        /// <summary>
        /// Holds the listener implementor weakly, so this wrapper does not keep it alive on its
        /// own; the Java registration is what keeps it alive. If it has been collected, the next
        /// add creates and registers a new one.
        /// </summary>
        global::System.WeakReference? weak_implementor_AddInternalNotificationListener;

        /* synthetic */
        public event global::System.EventHandler<InternalNotificationEventArgs>? InternalNotification {
            // The first handler creates an implementor, stores it in the weak reference and
            // registers it through `AddInternalNotificationListener`. Later handlers join that
            // same implementor without registering again.
            add {
                // EventHelper carries out the find-or-create-then-attach steps described above.
                // The type arguments name the Java listener interface and the managed implementor
                // class.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IInternalNotificationListener, IInternalNotificationListenerImplementor> (
                        ref weak_implementor_AddInternalNotificationListener,
                        __CreateIInternalNotificationListenerImplementor,
                        AddInternalNotificationListener,
                        (__h) => __h.Handler += value);
            }
            // Detaches the handler. When the implementor reports that it is empty, EventHelper
            // unregisters it through `RemoveInternalNotificationListener` and clears the weak
            // reference.
            remove {
                // Finds the implementor only through the weak reference. If it has already been
                // collected, there is nothing to detach.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IInternalNotificationListener, IInternalNotificationListenerImplementor> (
                        ref weak_implementor_AddInternalNotificationListener,
                        IInternalNotificationListenerImplementor.__IsEmpty,
                        RemoveInternalNotificationListener,
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// The factory EventHelper calls when no live implementor exists. It passes `this` so the
        /// implementor can report the sender.
        /// </summary>
        IInternalNotificationListenerImplementor __CreateIInternalNotificationListenerImplementor()
        {
            return new IInternalNotificationListenerImplementor (this);
        }
        /// <summary>
        /// A separate weak slot from the one for `Push`, so the two events keep different
        /// implementors even though both use the same implementor class.
        /// </summary>
        global::System.WeakReference? weak_implementor_AddInternalPushListener;

        /* synthetic */
        public event global::System.EventHandler<PushEventArgs>? InternalPush {
            // Registers through `AddInternalPushListener` on the first handler and reuses that
            // implementor for later handlers.
            add {
                // Creates the implementor through the shared factory for this listener type.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushListener, IPushListenerImplementor> (
                        ref weak_implementor_AddInternalPushListener,
                        __CreateIPushListenerImplementor,
                        AddInternalPushListener,
                        (__h) => __h.Handler += value);
            }
            // Detaching works, but when the last handler goes the unregister delegate throws
            // NotSupportedException, because there is no Java method to remove an internal push
            // listener. The implementor then stays registered on the Java side.
            remove {
                // The handler is removed from the implementor before the empty check that triggers
                // the exception.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushListener, IPushListenerImplementor> (
                        ref weak_implementor_AddInternalPushListener,
                        IPushListenerImplementor.__IsEmpty,
                        (__v) => { throw new global::System.NotSupportedException ("Cannot unregister from ElnoNix.Push.IPushListener.AddInternalPushListener"); },
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// The weak slot for the `Push` event, kept apart from `InternalPush`'s slot.
        /// </summary>
        global::System.WeakReference? weak_implementor_AddPushListener;

        /* synthetic */
        public event global::System.EventHandler<PushEventArgs>? Push {
            // The first handler registers a new implementor through `AddPushListener`.
            add {
                // Same flow as the other events: create if needed, register once, then attach the
                // handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushListener, IPushListenerImplementor> (
                        ref weak_implementor_AddPushListener,
                        __CreateIPushListenerImplementor,
                        AddPushListener,
                        (__h) => __h.Handler += value);
            }
            // The last handler's removal unregisters through `RemovePushListener` and clears the
            // weak slot.
            remove {
                // Removal only takes effect if the weak reference still points to a live
                // implementor.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushListener, IPushListenerImplementor> (
                        ref weak_implementor_AddPushListener,
                        IPushListenerImplementor.__IsEmpty,
                        RemovePushListener,
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Shared by `InternalPush` and `Push`. Each call returns a new implementor, which is why
        /// the two events end up with separate objects.
        /// </summary>
        IPushListenerImplementor __CreateIPushListenerImplementor()
        {
            return new IPushListenerImplementor (this);
        }
        /// <summary>
        /// The weak slot for the notification status event's implementor.
        /// </summary>
        global::System.WeakReference? weak_implementor_AddNotificationStatusListener;

        /* synthetic */
        public event global::System.EventHandler<PushNotificationStatusEventArgs>? NotificationStatus {
            // The first handler registers through `AddNotificationStatusListener`.
            add {
                // Creates the implementor if needed and adds the handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushNotificationStatusListener, IPushNotificationStatusListenerImplementor> (
                        ref weak_implementor_AddNotificationStatusListener,
                        __CreateIPushNotificationStatusListenerImplementor,
                        AddNotificationStatusListener,
                        (__h) => __h.Handler += value);
            }
            // When the implementor is empty, it is unregistered through
            // `RemoveNotificationStatusListener`.
            remove {
                // Detaches the handler from the implementor found through the weak slot.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushNotificationStatusListener, IPushNotificationStatusListenerImplementor> (
                        ref weak_implementor_AddNotificationStatusListener,
                        IPushNotificationStatusListenerImplementor.__IsEmpty,
                        RemoveNotificationStatusListener,
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Binds the new implementor to `this` as its sender.
        /// </summary>
        IPushNotificationStatusListenerImplementor __CreateIPushNotificationStatusListenerImplementor()
        {
            return new IPushNotificationStatusListenerImplementor (this);
        }
        /// <summary>
        /// The weak slot for the push token event's implementor.
        /// </summary>
        global::System.WeakReference? weak_implementor_AddPushTokenListener;

        /* synthetic */
        public event global::System.EventHandler<PushTokenEventArgs>? PushTokenEvent {
            // The first handler registers through `AddPushTokenListener`.
            add {
                // Creates the implementor if needed and attaches the handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.IPushTokenListener, IPushTokenListenerImplementor> (
                        ref weak_implementor_AddPushTokenListener,
                        __CreateIPushTokenListenerImplementor,
                        AddPushTokenListener,
                        (__h) => __h.Handler += value);
            }
            // When the implementor is empty, it is unregistered through `RemovePushTokenListener`.
            remove {
                // Detaches the handler.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.IPushTokenListener, IPushTokenListenerImplementor> (
                        ref weak_implementor_AddPushTokenListener,
                        IPushTokenListenerImplementor.__IsEmpty,
                        RemovePushTokenListener,
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Makes a new token listener implementor tied to this manager.
        /// </summary>
        IPushTokenListenerImplementor __CreateIPushTokenListenerImplementor()
        {
            return new IPushTokenListenerImplementor (this);
        }
        /// <summary>
        /// Shared by all five notification events below. Java holds a single notification listener,
        /// set through `NotificationListener`, so each of them attaches handlers to the same
        /// implementor.
        /// </summary>
        global::System.WeakReference? weak_implementor___SetNotificationListener;

        /* synthetic */
        public event global::System.EventHandler<NotificationBackgroundActionEventArgs>? NotificationBackgroundAction {
            // The first handler across any of the five events installs the implementor by
            // assigning `NotificationListener`.
            add {
                // Reuses the implementor in the shared weak slot if it is still alive, so the
                // listener is set only once.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        __CreateINotificationListenerImplementor,
                        (__v) => NotificationListener = __v,
                        (__h) => __h.OnNotificationBackgroundActionHandler += value);
            }
            // Clears the listener only when the shared implementor reports it has no handlers at
            // all, not just none for this one event.
            remove {
                // Works on the same shared weak slot as the add path.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        INotificationListenerImplementor.__IsEmpty,
                        (__v) => NotificationListener = null,
                        (__h) => __h.OnNotificationBackgroundActionHandler -= value);
            }
        }

        /* synthetic */
        public event global::System.EventHandler<NotificationDismissedEventArgs>? NotificationDismissed {
            // Attaches to the shared implementor, creating and installing it only if none is
            // alive.
            add {
                // Uses the shared slot and factory.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        __CreateINotificationListenerImplementor,
                        (__v) => NotificationListener = __v,
                        (__h) => __h.OnNotificationDismissedHandler += value);
            }
            // Detaches this event's handler; the listener is cleared only when all five events are
            // empty.
            remove {
                // Removes through the shared slot.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        INotificationListenerImplementor.__IsEmpty,
                        (__v) => NotificationListener = null,
                        (__h) => __h.OnNotificationDismissedHandler -= value);
            }
        }

        /* synthetic */
        public event global::System.EventHandler<NotificationForegroundActionEventArgs>? NotificationForegroundAction {
            // Same shared-implementor add path as the other notification events.
            add {
                // Creates the implementor only if the shared slot is empty or collected.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        __CreateINotificationListenerImplementor,
                        (__v) => NotificationListener = __v,
                        (__h) => __h.OnNotificationForegroundActionHandler += value);
            }
            // Removing here clears the Java listener only when the shared implementor is empty.
            remove {
                // Works through the shared weak slot.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        INotificationListenerImplementor.__IsEmpty,
                        (__v) => NotificationListener = null,
                        (__h) => __h.OnNotificationForegroundActionHandler -= value);
            }
        }

        /* synthetic */
        public event global::System.EventHandler<NotificationOpenedEventArgs>? NotificationOpened {
            // Adds a handler to the shared implementor's opened-notification handler list.
            add {
                // Installs the listener through the property on first use.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        __CreateINotificationListenerImplementor,
                        (__v) => NotificationListener = __v,
                        (__h) => __h.OnNotificationOpenedHandler += value);
            }
            // Detaches the opened-notification handler.
            remove {
                // May set `NotificationListener` to null if no handlers are left.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        INotificationListenerImplementor.__IsEmpty,
                        (__v) => NotificationListener = null,
                        (__h) => __h.OnNotificationOpenedHandler -= value);
            }
        }

        /* synthetic */
        public event global::System.EventHandler<NotificationPostedEventArgs>? NotificationPosted {
            // The fifth event on the shared listener, following the same add pattern.
            add {
                // Creates and installs the implementor only when none is alive.
                global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        __CreateINotificationListenerImplementor,
                        (__v) => NotificationListener = __v,
                        (__h) => __h.OnNotificationPostedHandler += value);
            }
            // The last removal across all five events clears the Java listener.
            remove {
                // Uses the shared weak slot and the empty check.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Push.INotificationListener, INotificationListenerImplementor> (
                        ref weak_implementor___SetNotificationListener,
                        INotificationListenerImplementor.__IsEmpty,
                        (__v) => NotificationListener = null,
                        (__h) => __h.OnNotificationPostedHandler -= value);
            }
        }

        /// <summary>
        /// The single factory for the shared notification listener implementor.
        /// </summary>
        INotificationListenerImplementor __CreateINotificationListenerImplementor()
        {
            return new INotificationListenerImplementor (this);
        }
        
        // Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/class[@name='Companion']"
        [Register ("com/elnonix/push/PushManager$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object
        {

            /// <summary>
            /// A separate lookup table for the nested Java class, so lookups for `Companion` never
            /// use the outer class's table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushManager$Companion", typeof (global::ElnoNix.Push.PushManager.Companion));
            
            /// <summary>
            /// Hides the inherited `class_ref` and returns the nested Java class handle.
            /// </summary>
            internal static new nint class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the nested class's own table to the base-class plumbing.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Always the same static instance.
                get {
                    return _members;
                }
            }

            /// <summary>
            /// The Java class handle the runtime compares against for this wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass {
                // Resolved from this nested class's table.
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The managed type registered for this table, `PushManager.Companion`.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                // Must match the type given when `_members` was built.
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, so only code inside this assembly and the runtime can wrap an existing
            /// Java object as a `Companion`.
            /// </summary>
            internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.XPath constructor reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']/class[@name='Companion']/constructor[@name='PushManager.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero handle means a Java object is already bound, so no second Java object
                // is created.
                if (Handle != IntPtr.Zero)
                    return;

                // The try/finally keeps the marker wrapper alive even if construction throws.
                try {
                    // One slot for the marker argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null marker becomes a Java null; any other value must be a
                    // `Java.Lang.Object`.
                    __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    // Starts creating the Java object with the marker constructor signature,
                    // passing `GetType()` for the same subclass handling as the outer constructor.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
                    // Binds the new Java object's reference to this wrapper before the finishing
                    // step, which needs the handle.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Completes construction with the same signature string as the start call.
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    // Keeps the marker wrapper alive until both JNI steps have finished.
                    global::System.GC.KeepAlive (_constructor_marker);
                }
            }
        }
    }
}
