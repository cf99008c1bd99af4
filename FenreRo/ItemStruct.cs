/*
 * Mutable value type pairing a text title with an integer identifier.
 */
#region

using System;

#endregion

namespace FenreRo
{
    public struct ItemStruct
    {
        public string Title { get; set; }
        public Int32 Id { get; set; }
    }
}
