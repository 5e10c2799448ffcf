/*
 * Adds a Modbus function to the selected building of a GVP: the same entry as the KNX one (name,
 * type, addresses), with the function's source Modbus.
 */
using System;
using DeviceCommon;
using LinkGateWay;

namespace Buspro_Studio
{
    public class frmAddNewModbusFunction : frmAddNewKNXFunction
    {
        public frmAddNewModbusFunction(GVP gvp, Guid buildingGuid, UserGateWayAddGroupAddressControl.DisPlayType type, GateWayCommon.sidObject sid)
            : base(gvp, buildingGuid, type, sid)
        {
        }

        protected override string FunctionSource
        {
            get { return "modbus"; }
        }
    }
}
