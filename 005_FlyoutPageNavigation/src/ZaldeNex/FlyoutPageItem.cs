/*
 * Plain data holder with a Title, an IS string and a TargetType.
 */
using System;


using Xamarin.Forms;

namespace ZaldeNex
{
    public class FlyoutPageItem
    {
        public string Title { get; set; }
        public string IS { get; set; }
        public Type TargetType { get; set; }
    }
}
