// Stands in for the Java side of the Android platform as Xamarin binds it: Java.Lang, Java.IO,
// Java.Net and Java.Util.Regex.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Java.Lang
{
    /// <summary>Base of the platform's objects; it can also wrap a plain value handed through a Bundle or an adapter.</summary>
    public class Object : IDisposable
    {
        object value;

        internal static Object Wrap(object value)
        {
            return value == null ? null : value as Object ?? new Object { value = value };
        }

        public void Dispose()
        {
        }

        public override string ToString() => value != null ? value.ToString() : base.ToString();

        public static implicit operator Object(string value) => Wrap(value);

        public static explicit operator Object[](Object o) => (Object[])o?.value;

        public static explicit operator byte[](Object o) => (byte[])o?.value;
    }

    public interface ICharSequence
    {
    }

    public static class Character
    {
        public static bool IsUpperCase(char ch) => char.IsUpper(ch);

        public static char ToUpperCase(char ch) => char.ToUpperInvariant(ch);
    }

    public class OutOfMemoryError : System.Exception
    {
    }
}

namespace Java.IO
{
    /// <summary>A path on the device's file system (the data folder holds its external storage).</summary>
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = Regex.Replace(pathname, "/+", "/");
            if (Path.Length > 1)
            {
                Path = Path.TrimEnd('/');
            }
        }

        public File(string parent, string child) : this(parent + "/" + child)
        {
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => Path.Split('/').Last();

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public bool Mkdirs()
        {
            if (Exists())
            {
                return false;
            }
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public override string ToString() => Path;
    }
}

namespace Java.Net
{
    public class SocketTimeoutException : System.Exception
    {
    }
}

namespace Java.Util.Regex
{
    public class Pattern : Java.Lang.Object
    {
        readonly System.Text.RegularExpressions.Regex regex;

        internal Pattern(string regex)
        {
            this.regex = new System.Text.RegularExpressions.Regex("\\A(?:" + regex + ")\\z");
        }

        public Matcher Matcher(string input) => new Matcher(regex.IsMatch(input ?? ""));
    }

    public class Matcher : Java.Lang.Object
    {
        readonly bool matches;

        internal Matcher(bool matches)
        {
            this.matches = matches;
        }

        /// <summary>Whether the whole input matches.</summary>
        public bool Matches() => matches;
    }
}
