/*
 * Declares a marker attribute that carries no data or settings.
 */
using System;

namespace CSharpShell {
    public class MainOnUiThreadAttribute : Attribute {
        public MainOnUiThreadAttribute() {
        }
    }
}
