/*
 * Parsed form of the recognition reply: candidate texts in result, plus a status string in
 * err_msg.
 */
using System.Collections.Generic;

namespace RenleVio
{
    public class RecognizeResult
    {
        public List<string> result { get; set; }
        public string err_msg { get; set; }
    }
}
