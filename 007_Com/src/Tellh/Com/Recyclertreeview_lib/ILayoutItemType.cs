/*
 * Binds the Java interface tellh.com.recyclertreeview_lib.LayoutItemType, whose one read-only int
 * property maps to the Java getter getLayoutId with signature ()I.
 */
using System;
using Android.Runtime;

namespace Tellh.Com.Recyclertreeview_lib {

	// Metadata.xml XPath interface reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/interface[@name='LayoutItemType']"
	[Register ("tellh/com/recyclertreeview_lib/LayoutItemType", "", "Tellh.Com.Recyclertreeview_lib.ILayoutItemTypeInvoker")]
	public partial interface ILayoutItemType : IJavaObject, IDisposable {

		/// <summary>
		/// The handler string in Register names the method and type the runtime uses when Java
		/// calls getLayoutId on a .NET implementation.
		/// </summary>
		int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/interface[@name='LayoutItemType']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler:Tellh.Com.Recyclertreeview_lib.ILayoutItemTypeInvoker, RecyclerTreeViewBindings")] get;
		}
	}
}
