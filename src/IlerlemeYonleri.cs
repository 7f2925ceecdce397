/*
 * Declares an internal three-valued enum whose default value is None.
 */
using Zenbemex.Configuration;
using System.Windows.Forms;

namespace Zenbemex
{
    #region Helpers
    enum IlerlemeYonleri { None, Artis, Azalma } 
    #endregion
}
