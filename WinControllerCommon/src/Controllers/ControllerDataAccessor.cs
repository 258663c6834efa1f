/*
 * Gives extension code access to one controller's data, either by address or by global variable
 * name, along with the context passed in at construction. Name-based calls look the variable up in
 * the controller's global list on every call, then use its address and size with the address-based
 * calls. GetVariableInfo takes either an exact name or a regular expression wrapped in braces.
 */
using ProcDCP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using WinController.Extension;

namespace WinController.Common.Controllers
{
    internal class ControllerDataAccessor : IControllerDataAccessor
    {
        private ControllerBase controller;
        private ControllerContext context;
        public ControllerDataAccessor(ControllerBase controller, ControllerContext context)
        {
            this.controller = controller;
            this.context = context;
        }

        public string GetControllerName()
        {
            return controller.GetName();
        }

        public byte[] GetData(uint address, uint count)
        {
            return controller.GetData(address, count);
        }

        public byte[] GetData(string variableName)
        {
            if (String.IsNullOrEmpty(variableName))
                return null;

            var defs = controller.GetGlobalVariables();
            var varInfo = defs.Find(g => g.Name == variableName);
            if (varInfo != null)
            {
                return GetData(varInfo.Address, (uint)varInfo.Size);
            }
            return null;
        }

        public bool SetData(uint address, byte[] data)
        {
            // Success means the controller answered with the acknowledge byte 0x41.
            return this.controller.SetData(address, data)[0] == 0x41;// Constants.RESPONSE_ACK
        }

        public bool SetData(string variableName, byte[] data)
        {
            if (String.IsNullOrEmpty(variableName))
                return false;

            var defs = controller.GetGlobalVariables();
            var varInfo = defs.Find(g => g.Name == variableName);
            if (varInfo != null)
            {
                // Data longer than the variable is rejected; shorter data writes only the leading
                // bytes, e.g. 2 bytes into a 4-byte variable change its first two.
                if (data.Length > varInfo.Size)
                    return false;
                return this.SetData(varInfo.Address, data);
            }

            return false;
        }

        public IEnumerable<Variable> GetVariableInfo(string NamePattern)
        {
            List<Variable> Result = new List<Variable>();
            try
            {
                // A pattern such as {^Motor.*} has its braces trimmed and is matched as a regular
                // expression; anything else must equal a name exactly. A null pattern or an
                // invalid expression ends in the catch and gives an empty result.
                if (!NamePattern.StartsWith("{"))
                {
                    var v = controller.GetGlobalVariables().Find(current => current.Name == NamePattern);
                    if (v != null)
                        Result.Add(v);
                    return Result;
                }
                else
                {
                    var pattern = NamePattern.Trim(new char[] { '{', '}' });
                    Regex regEx = new Regex(pattern);
                    return from v in controller.GetGlobalVariables() where regEx.Match(v.Name).Success select v;
                }
            }
            catch
            {
                return Result;
            }
        }

        IControllerContext IControllerDataAccessor.GetContext()
        {
            return this.context;
        }
    }
}
