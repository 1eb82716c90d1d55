/*
 * Updates Android resource ID values once, before the nested Style class is first used.
 */
using Android.Runtime;

namespace ApkTemplate_XamarinForms
{
	public partial class Resource
	{
        public partial class Style
		{
			static Style()
			{
				ResourceIdManager.UpdateIdValues();
			}

			private Style() { }
		}
	}
}
