/*
 * Declares a parameterless void delegate for notifications that carry no data.
 */
namespace IS.DaldeNia.Platform.Common.Delegates
{
    public delegate void SimpleEventHandler();
}
