/*
 * Delegate type that takes no arguments and returns an IEnumerable of DataViewModel.
 */
using System.Collections.Generic;

namespace ipbe.data
{
    public delegate IEnumerable<ipbe.presenter.DataViewModel> ActivityEditor();
}
