/*
 * Collects advice entries, each a severity defaulting to Advice plus a message text; New appends
 * one and returns it as the list's last element.
 */
using System.Collections.Generic;

namespace Common
{
    public class msAdvices:List<msAdvice>
    {
        public msAdvice New(msAdviceSeverity Severity, string Message)    
        {
            this.Add(new msAdvice() {Severity = Severity, Message = Message});
            return this[this.Count - 1];
        }
    }

    public class msAdvice
    {
        public msAdviceSeverity Severity = msAdviceSeverity.Advice;
        public string Message = "";

        public msAdvice()
        {

        }
    }
}
