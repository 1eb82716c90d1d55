/*
 * Wraps the platform table layout so that each constructor sizes the table to fill its parent's
 * width and wrap its content's height. It also ensures that every child passed through any of the
 * five AddView overloads first gets a random positive ID from one shared generator. The other
 * parts of this class build on these overrides.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using System;

namespace NativeUiLib {
	/// <summary>
	/// Auto setting ID layout
	/// </summary>
	public partial class TableLayout : Android.Widget.TableLayout {
		/// <summary>
		/// One generator is shared by all instances, so rows and views added in quick succession
		/// never draw from generators seeded alike.
		/// </summary>
		private static readonly Random SharedRandom = new();

		public TableLayout() : base(NativeUi.Context) {
			SetWidthAndHeight();
		}
		public TableLayout(Context context) : base(context) {
			SetWidthAndHeight();
		}
		public TableLayout(Context context, IAttributeSet attrs) : base(context, attrs) {
			SetWidthAndHeight();
		}

		/// <summary>
		/// All three constructors call this with the defaults. It can be called again later, e.g.
		/// SetWidthAndHeight(height: LayoutParams.MatchParent) to fill both ways.
		/// </summary>
		public void SetWidthAndHeight(int width = LayoutParams.MatchParent, int height = LayoutParams.WrapContent) {
			LayoutParameters = new LinearLayout.LayoutParams(width, height);
		}

		public override void AddView(Android.Views.View child) {
			var rand = SharedRandom;
			// Next(1, int.MaxValue) yields 1 to int.MaxValue - 1, so the ID is never zero or
			// negative, and any ID the child already had is overwritten.
			child.Id = rand.Next(1, int.MaxValue);
			base.AddView(child);
		}
		public override void AddView(Android.Views.View child, int index) {
			var rand = SharedRandom;
			child.Id = rand.Next(1, int.MaxValue);
			base.AddView(child, index);
		}
		public override void AddView(Android.Views.View child, int index, Android.Views.ViewGroup.LayoutParams @params) {
			var rand = SharedRandom;
			child.Id = rand.Next(1, int.MaxValue);
			base.AddView(child, index, @params);
		}
		public override void AddView(Android.Views.View child, int width, int height) {
			var rand = SharedRandom;
			child.Id = rand.Next(1, int.MaxValue);
			base.AddView(child, width, height);
		}
		public override void AddView(Android.Views.View child, Android.Views.ViewGroup.LayoutParams @params) {
			var rand = SharedRandom;
			child.Id = rand.Next(1, int.MaxValue);
			base.AddView(child, @params);
		}
	}
}
