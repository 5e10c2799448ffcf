/*
 * One entry of the cloud firmware catalogue, kept in BusproConst.myFireWareList and saved in the
 * local firmware list file. The program reads no field of it, so it declares none.
 */
using System;

namespace CloundStruct
{
    [Serializable]
    public class FireWareInfo
    {
    }
}
