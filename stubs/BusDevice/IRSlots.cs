/*
 * Part of the bus stand-in (not a device's firmware): the learned IR code slots of a device
 * given with --ir-slot SUBNET:DEVICE:SLOT:NAME, as a device that learned codes on its own holds
 * them (SLOT is the code number 1..200; on the bus a slot is SLOT - 1). Written from the way the
 * program parses the replies; it holds no code bytes, only which slots are filled and their names:
 *   0x168A (no payload)     -> 0x168B [0, count, first filled slot]
 *   0x168C [from, n]        -> 0x168D [from, n, 0, 0, n filled slots from "from" on (11 places),
 *                              the next filled slot after them]
 *   0x168E [slot, half]     -> 0x168F [slot, half, 0, 0, name bytes half*10 .. +10]
 *   0x1690 [slot, half, 10 name bytes] sets that half of a held slot's name; 0x169A [slot]
 *   empties the slot. Both are then answered as any other request.
 */
using System.Collections.Generic;
using System.Linq;

namespace BusDevice
{
    public static class IRSlots
    {
        /// <summary>
        /// The reply to an IR slot read (null when the opcode is not one; a write is taken here
        /// and gets null so that it is answered as any other request).
        /// </summary>
        public static byte[] Answer(SortedDictionary<byte, byte[]> slots, int opcode, byte[] request)
        {
            List<byte> filled = slots.Keys.ToList();
            switch (opcode)
            {
                case 0x168A:
                    return new byte[] { 0, (byte)filled.Count, filled.Count > 0 ? filled[0] : (byte)0 };
                case 0x168C:
                    if (request.Length < 2) return null;
                    byte[] list = new byte[16];
                    list[0] = request[0];
                    list[1] = request[1];
                    List<byte> from = filled.Where(s => s >= request[0]).ToList();
                    for (int i = 0; i < from.Count && i < request[1] && i < 11; i++) list[4 + i] = from[i];
                    if (from.Count > request[1]) list[15] = from[request[1]];
                    return list;
                case 0x168E:
                    if (request.Length < 2) return null;
                    byte[] name = new byte[14];
                    name[0] = request[0];
                    name[1] = request[1];
                    byte[] held;
                    if (slots.TryGetValue(request[0], out held) && request[1] < 2)
                        System.Array.Copy(held, request[1] * 10, name, 4, 10);
                    return name;
                case 0x1690:
                    if (request.Length >= 12 && request[1] < 2 && slots.ContainsKey(request[0]))
                        System.Array.Copy(request, 2, slots[request[0]], request[1] * 10, 10);
                    return null;
                case 0x169A:
                    if (request.Length >= 1) slots.Remove(request[0]);
                    return null;
            }
            return null;
        }
    }
}
