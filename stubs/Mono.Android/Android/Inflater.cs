// Stand-in for Android's LayoutInflater: it builds the views a layout of the installed app names.
// A layout id is looked up in the Resource classes of the app and its libraries (the generated
// Resource.Layout fields), and its XML read from res/layout/<name>.xml of the app folder; each
// element is made through its (Context, IAttributeSet) constructor, and an android:id="@+id/x"
// takes the value of Resource.Id.x of the same Resource class. A child's layout_width and
// layout_height become its layout parameters; other attributes do not change the text screen.
using System.Reflection;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root)
        {
            var (name, resourceClass) = FindLayout(resource);
            var path = Path.Combine(context.Device.AppFolder, "res", "layout", name.ToLowerInvariant() + ".xml");
            var view = Create(XDocument.Load(path).Root, resourceClass);
            if (root is null)
                return view;
            root.AddView(view);
            return root;
        }

        static (string Name, Type ResourceClass) FindLayout(int resource)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t is not null).ToArray(); }
                foreach (var layout in types.Where(t => t.Name == "Layout" && t.DeclaringType?.Name == "Resource"))
                    foreach (var field in layout.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (field.FieldType == typeof(int) && (int)field.GetValue(null) == resource)
                            return (field.Name, layout.DeclaringType);
            }
            throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + resource.ToString("x"));
        }

        View Create(XElement element, Type resourceClass)
        {
            var tag = element.Name.LocalName;
            var type = typeof(View).Assembly.GetType("Android.Widget." + tag) ?? typeof(View).Assembly.GetType("Android.Views." + tag)
                ?? throw new InflateException("Error inflating class " + tag);
            var attrs = new AttributeSet(element);
            var view = (View)Activator.CreateInstance(type, context, attrs);
            var id = attrs.GetAttributeValue(AndroidNamespace, "id");
            if (id is not null)
                view.Id = (int)resourceClass.GetNestedType("Id").GetField(id.Substring(id.IndexOf('/') + 1)).GetValue(null);
            foreach (var child in element.Elements())
            {
                var childView = Create(child, resourceClass);
                var childAttrs = new AttributeSet(child);
                ((ViewGroup)view).AddView(childView, new ViewGroup.LayoutParams(Size(childAttrs, "layout_width"), Size(childAttrs, "layout_height")));
            }
            return view;
        }

        static int Size(AttributeSet attrs, string name) => attrs.GetAttributeValue(AndroidNamespace, name) switch
        {
            "match_parent" or "fill_parent" => ViewGroup.LayoutParams.MatchParent,
            "wrap_content" => ViewGroup.LayoutParams.WrapContent,
            var size => throw new InflateException("Unsupported " + name + ": " + size),
        };

        sealed class AttributeSet : Java.Lang.Object, Android.Util.IAttributeSet
        {
            readonly XElement element;

            public AttributeSet(XElement element) { this.element = element; }

            public string GetAttributeValue(string namespaceUri, string name) => (string)element.Attribute(XName.Get(name, namespaceUri ?? string.Empty));
        }
    }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }
}
