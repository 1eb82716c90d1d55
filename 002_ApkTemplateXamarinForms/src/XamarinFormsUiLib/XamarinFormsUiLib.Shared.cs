/*
 * An Android service that registers each instance, whichever constructor built it, as
 * Ui.CurrentService. It hands its start and destroy callbacks to non-public static methods on Ui
 * through reflection. Binding is not supported: OnBind returns null.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace XamarinFormsUiLib
{
    [Preserve]
    [Service]
    public class Service : Android.App.Service
    {

        /// <summary>
        /// The runtime uses this constructor when wrapping an existing Java object, so the
        /// registration is repeated here.
        /// </summary>
        public Service(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Ui.CurrentService = this;
        }

        public Service()
        {
            Ui.CurrentService = this;
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // The base result goes into the event args and is returned unchanged, whatever the
            // handlers do.
            StartCommandResult result = base.OnStartCommand(intent, flags, startId);

            typeof(Ui).GetMethod("InvokeServiceStartCommand", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { this, new StartCommandArgs
                {
                    Flags = flags,
                    Intent = intent,
                    StartId = startId,
                    StartResult = result
                } });

            return result;
        }

        public override void OnDestroy()
        {
            // The base cleanup runs before Ui is notified.
            base.OnDestroy();
            typeof(Ui).GetMethod("InvokeServiceDestroy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { this, EventArgs.Empty });
        }
    }
}
