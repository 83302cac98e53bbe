/*
 * Holds a fixed base folder path for the catalogue tool as a constant.
 */
using System;

namespace MaterialLib.CatalogTool
{
  public class Settings
  {
    public const String BasePath = "d:\\AX_3000\\K_DATA\\kr\\em\\Katalog";

  }
}
