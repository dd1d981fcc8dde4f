/*
 * Empty edit form for TimeResolutionIssueOperation, inheriting everything from
 * AbstractEditWinForm.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

public class FakeTimeResolutionEditWinForm : AbstractEditWinForm<TimeResolutionIssueOperation>
{
    public FakeTimeResolutionEditWinForm()
    { }
}
