/*
 * Lets a holder report whether it is selected and which machine-list business object is current.
 */
using System;
using Jalvovia.MachineManageBiz;

namespace Jalvovia.MachineManageForm
{
    public interface ISelected
    {
        Boolean IsSelected { get; set; }
        MachineListBiz Current { get; set; }
    }
}
