/*
 * Prints the report lines by handing them to PrintModel's X/Z report printing.
 */
using System.Collections.Generic;

namespace Presentation.Models
{
    public partial class TransactionModel
    {
        partial void PrintReport(List<string> lines)
        {
            new PrintModel(Context).PrintXZReport(lines);
        }
    }
}
