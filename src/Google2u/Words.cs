/*
 * Gives callers static access to the Words object held in NestedWords.instance.
 */
using UnityEngine;

namespace Google2u
{
    public sealed partial class Words : IGoogle2uDB
    {
        public static Words Instance
        {
            get
            {
                return NestedWords.instance;
            }
        }
    }
}
