using System;
using System.Collections.Generic;

namespace ApkTemplate_XamarinForms
{
    public static class Utils
    {
        /// <summary>
        /// Assemblies that were asked for and found neither loaded nor in the app's assemblies/.
        /// </summary>
        public static ICollection<ResolveEventArgs> AssembliesFailedToLoadInApp { get; } = new List<ResolveEventArgs>();
    }
}
