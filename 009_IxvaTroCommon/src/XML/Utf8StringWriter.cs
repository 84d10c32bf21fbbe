/*
 * Reports UTF-8 without a BOM, so XML written through it declares utf-8.
 */
using System.Text;

namespace IxvaTro.Common.XML;

public class Utf8StringWriter : StringWriter
{
    public override Encoding Encoding => new UTF8Encoding(false);
}
