/*
 * FIT column fixture whose rows fill both fields and check Concatenate's space-joined result.
 */
using System;
using fit;
 
namespace FitNessTest
{
  public class OurFirstTest : ColumnFixture
  {
    public String string1;
    public String string2;
 
    public String Concatenate()
    {
      return string1 + " " + string2;
    }
  }
}
