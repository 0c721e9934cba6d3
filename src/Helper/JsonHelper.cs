/*
 * Turns any object into JSON with System.Text.Json's default settings.
 */
using System.Text.Json;

namespace QuaviNia.XTime.Helper;

public static class JsonHelper
{
    public static string SerializeObject(object? value) => JsonSerializer.Serialize(value);
}
