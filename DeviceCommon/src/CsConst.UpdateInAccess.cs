/*
 * The changes of the open projects that wait to be saved to the local database. The program's
 * edits add to the list; CommonFunction saves each in order and takes it off, so an empty list
 * means every change is saved.
 */
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        /// <summary>
        /// 等待写入本地数据库的修改
        /// </summary>
        public static ObservableCollection<NeedUpdateInAccess> UpdateListForUpdateInAceess = CommonFunction.NewUpdateListForUpdateInAceess();
    }
}
