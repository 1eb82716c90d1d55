using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using System;
using Tellh.Com.Recyclertreeview_lib;

namespace Com.Fenlenor {
	public partial class FileBrowserView : Android.Widget.LinearLayout {

		internal partial class IOnAdditionalMenuItemClickListenerInvoker : Java.Lang.Object, IOnAdditionalMenuItemClickListener {
			public unsafe bool OnMenuItemClick(IMenuItem p0, TreeNode p1) {
				// The method ID is looked up once on first call and cached; later calls skip the
				// JNI lookup.
				if (id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero) {
					id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID(class_ref, "onMenuItemClick", "(Landroid/view/MenuItem;Ltellh/com/recyclertreeview_lib/TreeNode;)Z");
				}
				// The two arguments live on the stack only for this call; JValue wraps each
				// object's JNI handle in the order the Java signature declares.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue(p0);
				__args [1] = new JValue(p1);
				return JNIEnv.CallBooleanMethod(base.Handle, id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			}

			static IntPtr java_class_ref = JNIEnv.FindClass("com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener");

		}
		public class AdditionalMenuItemClickEventArgs : EventArgs {

			bool handled;
			Android.Views.IMenuItem p0;
			Tellh.Com.Recyclertreeview_lib.TreeNode p1;
			public AdditionalMenuItemClickEventArgs(bool handled, Android.Views.IMenuItem p0, Tellh.Com.Recyclertreeview_lib.TreeNode p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}
			public bool Handled {
				set { this.handled = value; }
				get { return this.handled;}
			}
		public Android.Views.IMenuItem P0 {
				get { return p0;}
			}
			public Tellh.Com.Recyclertreeview_lib.TreeNode P1 {
				get { return p1;}
			}
		}
		[global::Android.Runtime.Register ("mono/com/fenlenor/FileBrowserView_OnAdditionalMenuItemClickListenerImplementor")]
		internal sealed class IOnAdditionalMenuItemClickListenerImplementor : Java.Lang.Object, IOnAdditionalMenuItemClickListener {
			object sender;

			public EventHandler<FileBrowserView.AdditionalMenuItemClickEventArgs> Handler;

			public IOnAdditionalMenuItemClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenlenor/FileBrowserView_OnAdditionalMenuItemClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Construction is split in two so the Java peer exists before the managed fields
				// are set; sender is what handlers receive as their first argument.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public bool OnMenuItemClick(Android.Views.IMenuItem p0, Tellh.Com.Recyclertreeview_lib.TreeNode p1)
			{
				// Copying the delegate first means a concurrent unsubscribe cannot null it between
				// the check and the call.
				var __h = Handler;
				// With no subscribed handler the click is reported unhandled (false), so the Java
				// side goes on as if no listener had acted.
				if (__h == null)
					return false;

				// Handled starts true, so a handler that never touches it still reports the click
				// as consumed to the Java caller; a handler must set it to false to let other
				// processing run.
				var __e = new FileBrowserView.AdditionalMenuItemClickEventArgs (true, p0,p1);
				__h (sender , __e);
				return __e.Handled;
			}
		/// <summary>
		/// True when no handler remains, letting the owner detach this listener once every
		/// subscriber has gone.
		/// </summary>
		internal static bool __IsEmpty (IOnAdditionalMenuItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		[global::Android.Runtime.Register ("com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener", "", "Com.Fenlenor.FileBrowserView/IOnAdditionalMenuItemClickListenerInvoker")]
		public interface IOnAdditionalMenuItemClickListener : IJavaObject, IDisposable {

			[global::Android.Runtime.Register ("onMenuItemClick", "(Landroid/view/MenuItem;Ltellh/com/recyclertreeview_lib/TreeNode;)Z", "GetOnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_Handler:Com.Fenlenor.FileBrowserView/IOnAdditionalMenuItemClickListenerInvoker, RecyclerTreeViewBindings")]
			bool OnMenuItemClick (global::Android.Views.IMenuItem p0, global::Tellh.Com.Recyclertreeview_lib.TreeNode p1);

		}

	}
}
