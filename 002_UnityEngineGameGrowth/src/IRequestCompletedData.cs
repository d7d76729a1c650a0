/*
 * Read-write view of a finished HTTP request: its status code, error text, the two error flags and
 * the response text.
 */
namespace UnityEngine.GameGrowth
{
    public interface IRequestCompletedData
    {
        long responseCode { get; set; }
        string error { get; set; }
        bool isHttpError { get; set; }
        bool isNetworkError { get; set; }
        string responseText { get; set; }
    }
}
