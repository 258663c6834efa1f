/*
 * Serializable list of AdapterSettings, usable wherever a List<AdapterSettings> is expected.
 */
using System;
using System.Collections.Generic;

namespace WinController.Common.Adapters
{
    [Serializable]
    public class AdapterList : List<AdapterSettings>
    { }
}
