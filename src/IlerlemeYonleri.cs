using Zenbemex.Configuration;
using tesseractsharp;
using Zenbemex.Internals;
using System.Windows.Forms;
using Zenbemex.ProcessKeys;

namespace Zenbemex
{
    #region Helpers
    enum IlerlemeYonleri { None, Artis, Azalma } 
    #endregion
}
