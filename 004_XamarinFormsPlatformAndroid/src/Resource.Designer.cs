#pragma warning disable 1591

namespace Xamarin.Forms.Platform.Android {
	
	
	/// <summary>
	///  Aapt generated file wrapper 
	/// </summary>
	public partial class Resource {
		public partial class Style {
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
