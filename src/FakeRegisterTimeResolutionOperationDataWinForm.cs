/*
 * Empty data form for TimeResolutionOperationView that adds nothing to AbstractDataWinForm, not
 * even constructor logic.
 */
#region utings

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

#endregion

public class FakeRegisterTimeResolutionOperationDataWinForm : AbstractDataWinForm<TimeResolutionOperationView>
{
    public FakeRegisterTimeResolutionOperationDataWinForm()
    { }
}
