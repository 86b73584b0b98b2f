// A plain stand-in for the Boo / UnityScript runtime (the few helpers the converted scripts call), not the real runtime.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static float UnboxSingle(object value) { return Convert.ToSingle(value, CultureInfo.InvariantCulture); }
        public static int UnboxInt32(object value) { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
        public static string op_Addition(object lhs, string rhs) { return Text(lhs) + rhs; }
        public static string op_Addition(string lhs, object rhs) { return lhs + Text(rhs); }
        public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
        static string Text(object v) { return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture); }
    }
}

// so that the scripts' using lines compile
namespace Boo { public static class BooNamespace { } }
namespace Boo.Lang { public static class Builtins { } }
namespace UnityScript { public static class UnityScriptNamespace { } }
namespace UnityScript.Lang { public static class UnityBuiltins { } }
