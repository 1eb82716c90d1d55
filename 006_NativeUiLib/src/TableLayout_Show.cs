/*
 * Hands this table and an optional title to NativeUi.ShowLayout for display.
 */
namespace NativeUiLib {
	public partial class TableLayout {
		public void Show(string title = null)=> NativeUi.ShowLayout(this, title);
	}
}
