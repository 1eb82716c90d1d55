/*
 * Finds and runs the entry point of a loaded assembly and blocks the calling thread until it has
 * run. InvokeEntryPoint picks a method named by an optional entry point string, a
 * top-level-statements method, or Main. ConvertArgs turns any argument text in that string into
 * typed values, and InvokeMethod calls the method, waiting on awaitable results and retrying with
 * other argument shapes. When no such method exists, an Application subclass is created on the UI
 * thread and loaded through Ui, and the caller waits until the activity finishes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Xamarin.Forms;
using XamarinFormsUiLib;

namespace ApkTemplate_XamarinForms
{
    public static class CSharpShellExtensions
    {
        /// <summary>
        /// Returns false only when every argument shape fails with TargetParameterCountException.
        /// Any other exception from the call propagates.
        /// </summary>
        static bool InvokeMethod(MethodInfo method, object[] args = null)
        {
            // True for any return type with a GetAwaiter method, such as Task. Its Wait() then
            // blocks until the asynchronous work ends.
            bool hasReturn = method.ReturnType.GetMethod("GetAwaiter") != null;
            // Instance methods need a parameterless constructor on the declaring type, because a
            // fresh object is created for each call.
            var instance = method.IsStatic ? null : Activator.CreateInstance(method.DeclaringType);

            try
            {
                if (args == null)
                    args = new object[0];
                if (hasReturn)
                    ((dynamic)method.Invoke(instance, args)).Wait();
                else
                    method.Invoke(instance, args);
                return true;
            }
            catch (TargetParameterCountException)
            {
                // The second attempt passes one null argument, so Main(string[] args) still runs
                // when no arguments were given.
                try
                {
                    args = new object[1];
                    if (hasReturn)
                        ((dynamic)method.Invoke(instance, args)).Wait();
                    else
                        method.Invoke(instance, args);
                    return true;
                }
                catch (TargetParameterCountException)
                {
                    try
                    {
                        args = new object[0];
                        if (hasReturn)
                            ((dynamic)method.Invoke(instance, args)).Wait();
                        else
                            method.Invoke(instance, args);
                        return true;
                    }
                    catch (TargetParameterCountException)
                    {
                        try
                        {
                            if (hasReturn)
                                ((dynamic)method.Invoke(instance, null)).Wait();
                            else
                                method.Invoke(instance, null);
                            return true;
                        }
                        catch (TargetParameterCountException)
                        {

                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Argument texts are matched to parameters by position and trimmed. A missing argument
        /// throws, and the caller wraps that. Example: texts "\"hi\"" and " 3" for (string, int)
        /// become "hi" and 3.
        /// </summary>
        private static object[] ConvertArgs(MethodInfo method, string[] args)
        {
            object[] result = new object[args.Length];
            ParameterInfo[] pis = method.GetParameters();
            for (int i = 0; i < pis.Length; i++)
            {
                string arg = args[i].Trim();
                Type type = pis[i].ParameterType;
                if (type == typeof(string) && arg.StartsWith("\"") && arg.EndsWith("\""))
                    arg = arg.Substring(1, arg.Length - 2);
                if (type == typeof(char) && arg.StartsWith("'") && arg.EndsWith("'"))
                    arg = arg.Substring(1, arg.Length - 2);

                // The literals "null" and "Nothing" give a null argument for any parameter type.
                if (arg == "null" || arg == "Nothing")
                    result[i] = null;
                else
                    result[i] = Convert.ChangeType(arg, type);
            }
            return result;
        }

        /// <summary>
        /// entryPoint has the form Namespace.Type.Method or Namespace.Type.Method(args). When
        /// entryPoint is null, the first type with a method named Main wins.
        /// </summary>
        internal static void InvokeEntryPoint(this Assembly asm, string entryPoint = null, object[] args = null, Stopwatch stopwatch = null)
        {
            IEnumerable<Type> types = asm.GetTypes();
            MethodInfo startMethod = null;
            string methodName = "Main";

            if (entryPoint != null)
            {
                string[] arr = entryPoint.Trim().Split('.');
                // The method is looked for in the named type only.
                if (arr.Length == 3)
                    types = types.Where(x => x.Namespace == arr[0] && x.Name == arr[1]);
                // Only the text before "(" is the method name. For example, "Run(1, 2)" gives
                // "Run".
                methodName = arr[2].Split('(').First().Trim();
            }

            //Find main entry point by loops 
            foreach (Type type in types)
            {
                //Top-level statements entry point (the compiler names its type "<Program>$" or "Program")
                if (type.Name == "<Program>$" || type.Name == "Program" && type.GetMethod("<Main>$", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public) != null)
                {
                    // In a top-level-statements type, "<Main>$" is chosen even if another
                    // methodName was requested.
                    startMethod = type.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.FirstOrDefault(x => x.Name == "<Main>$");
                }
                else
                {
                    startMethod = type.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.FirstOrDefault(x => x.Name == methodName);
                }

                if (startMethod != null)
                {
                    if (entryPoint != null)
                    {
                        var arr = entryPoint.Trim().Split('.');

                        if (arr.Length == 3)
                        {
                            types = types.Where(x => x.Namespace == arr[0] && x.Name == arr[1]);
                            methodName = arr[2].Split('(').First().Trim();

                            if (arr[2].Contains("(") && arr[2].Contains(")"))
                            {
                                // For "A.B.Run(\"x\", 2)", argsString is "\"x\", 2". Arguments
                                // passed by the caller take priority over this text.
                                string argsString = arr[2].Split('(').Last().Trim().TrimEnd(')').Trim();
                                if (args == null && !string.IsNullOrWhiteSpace(argsString))
                                {
                                    try
                                    {
                                        args = ConvertArgs(startMethod, argsString.Split(','));
                                    }
                                    catch (Exception e)
                                    {
                                        throw new Exception("Error: Entry point arguments do not fit - " + entryPoint, e);
                                    }
                                }
                            }
                        }
                    }

                    // A Main marked [MainOnUiThread] runs on the UI thread; this thread waits for it.
                    bool ran;
                    // InvokeOnMainThreadAsync returns the bool from InvokeMethod, and .Result
                    // blocks this thread until the UI thread has run it.
                    if (startMethod.IsDefined(typeof(CSharpShell.MainOnUiThreadAttribute)))
                        ran = Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(() => InvokeMethod(startMethod, args)).Result;
                    else
                        ran = InvokeMethod(startMethod, args);
                    if (!ran)
                        throw new Exception("Error: Entry point could not be called with its arguments - " + entryPoint);
                    return;
                }
            }

            if (startMethod == null)
            {
                // Only a type whose direct base is Xamarin.Forms Application qualifies, not a
                // deeper subclass.
                var appType = types.FirstOrDefault(x => x.BaseType == typeof(Application));
                if (appType != null)
                {
                    using (ManualResetEventSlim mre = new ManualResetEventSlim(false))
                    {
                        MainActivity.Instance.RunOnUiThread(() =>
                        {
                            try
                            {
                                Application app = (Application)Activator.CreateInstance(appType);

                                // The handler stays subscribed after the using block disposes mre.
                                // The empty catch swallows the exception Set would throw if the
                                // event fires again.
                                EventHandler act = (a, b) =>
                                {
                                    try
                                    {
                                        mre.Set();
                                    }
                                    catch { }
                                };

                                Ui.OnActivityFinishing += act;
                                Ui.LoadApplication(app);
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        });

                        // Blocks until the activity reports it is finishing, so the loaded app's
                        // lifetime counts as the entry point's run.
                        mre.Wait();
                    }

                    return;
                }
            }

            // Reached when no matching method and no Application subclass was found.
            throw new Exception("Error: Specified entry point or Main method not found - " + entryPoint);
        }

        /// <summary>
        /// True for types carrying CompilerGeneratedAttribute, such as closure or async state
        /// machine classes.
        /// </summary>
        public static bool IsCompilerGenerated(this Type type)
        {
            return type.GetCustomAttribute<CompilerGeneratedAttribute>() != null;
        }
    }
}
