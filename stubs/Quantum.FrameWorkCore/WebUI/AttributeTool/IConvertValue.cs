// Stand-in for the maker's framework Quantum.FrameWorkCore: only the member this project calls.
using System.Collections.Generic;

namespace Quantum.FrameWorkCore.WebUI.AttributeTool
{
    /// <summary>
    /// A code-to-label lookup that the web UI calls to show a stored code as its label.
    /// </summary>
    public interface IConvertValue
    {
        Dictionary<string, string> GetConvertDictionary(string param);
    }
}
