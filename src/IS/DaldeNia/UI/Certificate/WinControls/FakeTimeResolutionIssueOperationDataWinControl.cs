/*
 * Non-generic subclass closing the data control base over TimeResolutionIssueOperation, adding
 * nothing.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Certificate.WinControls
{
    public class FakeTimeResolutionIssueOperationDataWinControl : AbstractDataWinControl<TimeResolutionIssueOperation>
    {
    }
}
