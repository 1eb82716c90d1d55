/*
 * Plain settable properties with no behaviour; TargetType holds a System.Type.
 */
using System;
using Xamarin.Forms;

namespace PlanliKesintiler
{
    public class FlyoutPageItem
    {
        public string Title { get; set; }
        public string IS { get; set; }
        public Type TargetType { get; set; }
    }
}
