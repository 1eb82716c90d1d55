/*
 * Opens bundled data either from the activity's Assets store, reached through Console.activity, or
 * from resources embedded in an assembly. String and byte-array wrappers sit on top of both.
 * GetAsset falls back to opening a file at the same path when the asset cannot be opened.
 * GetEmbedded retries a missed name with slashes turned into dots.
 */
using System;
using System.IO;
using System.Reflection;

namespace CSharpShell {
    public static class Resources {
        public static Stream GetAsset(string assetPath) {
            try {
                var assets = Console.activity.Assets;

                var stream = assets.Open(assetPath);

                return stream;
            } catch (Exception ex) {
                // If the file cannot be opened either, the asset exception is thrown rather than
                // the file one.
                try {
                    return File.OpenRead(assetPath);
                } catch {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Unlike GetAsset, this has no file-system fallback.
        /// </summary>
        public static byte[] GetAssetBytes(string assetPath) {
            using (var memory = new MemoryStream()) {
                var assets = Console.activity.Assets;

                using var stream = assets.Open(assetPath);

                stream.CopyTo(memory);

                return memory.ToArray();
            }
        }

        public static Stream GetEmbedded(Assembly assem, string res) {
            // A null name returns null before any lookup is tried.
            if (res == null) return null;
            try {
                var m = assem.GetManifestResourceStream(res);
                // A name such as "Data/a.txt" that finds nothing is retried as "Data.a.txt".
                if (m == null)
                    m = assem.GetManifestResourceStream(res.Replace("/", "."));
                return m;
            } catch {
                return assem.GetManifestResourceStream(res.Replace("/", "."));
            }
        }

        /// <summary>
        /// The lookup is made in the assembly returned by GetCallingAssembly, meaning the one whose
        /// code called this overload.
        /// </summary>
        public static Stream GetEmbedded(string res) {
            return GetEmbedded(Assembly.GetCallingAssembly(), res);
        }

        public static string GetEmbeddedAsString(Assembly assem, string res) {
            using (var reader = new StreamReader(GetEmbedded(assem, res))) {
                return reader.ReadToEnd();
            }
        }

        public static string GetEmbededAsString(string res) {
            return GetEmbeddedAsString(Assembly.GetCallingAssembly(), res);
        }

        public static byte[] GetEmbededAsBytes(Assembly assem, string res) {
            using (var m = new MemoryStream()) {
                GetEmbedded(assem, res).CopyTo(m);
                return m.ToArray();
            }
        }

        public static byte[] GetEmbededAsBytes(string res) {
            return GetEmbededAsBytes(Assembly.GetCallingAssembly(), res);
        }
    }
}
