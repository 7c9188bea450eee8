namespace BRASANIA.Reflection;

internal static class TransformExtensions
{
    /// <summary>
    /// Passes a value to a function inside a call chain, so a multi-step conversion reads top to
    /// bottom.
    /// </summary>
    public static R Transform<T, R>(this T value, Func<T, R> transform) => transform(value);
}
