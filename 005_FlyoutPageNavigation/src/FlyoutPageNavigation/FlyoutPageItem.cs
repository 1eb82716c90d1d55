/*
 * One flyout menu entry; MainPage builds a detail page from its TargetType.
 */
using System;

namespace FlyoutPageNavigation
{
    public class FlyoutPageItem
    {
        public string Title { get; set; }
        public string IS { get; set; }
        public Type TargetType { get; set; }
    }
}
