/*
 * Buffers SQL text and adds helpers for writing an operator and a separator-joined list.
 */
using System;
using System.IO;

namespace SQLEngine
{
    class SqlWriter : StringWriter
    {
        public void WriteOperator(string operatorText)
        {
            this.Write(operatorText);
        }

        public void WriteJoined(string[] items, string separator, bool wrapInBrackets)
        {
            // With brackets on, items a and b joined by ", " become [a], [b].
            var writtenItems = wrapInBrackets ? Array.ConvertAll(items, item => "[" + item + "]") : items;

            this.Write(string.Join(separator, writtenItems));
        }
    }
}
