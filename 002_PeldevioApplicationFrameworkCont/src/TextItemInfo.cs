/*
 * Represents an item identified by its name. Equality and hashing both depend on the name and the
 * exact runtime type.
 */
using System;

namespace Peldevio.ApplicationFramework.Controls
{
  public class TextItemInfo
  {
    private string name;

    /// <summary>
    /// Leaves the name null, for derived types that set Name later.
    /// </summary>
    protected TextItemInfo()
    {
    }

    public TextItemInfo(string name)
    {
      this.Name = name;
    }

    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      // Instances of different classes with the same name are unequal, even when one derives from
      // the other.
      if (this.GetType() != obj.GetType())
        return false;
      TextItemInfo textItemInfo = (TextItemInfo) obj;
      if (!string.Equals(this.Name, textItemInfo.Name))
        return false;
      return true;
    }

    public override int GetHashCode()
    {
      // A null Name hashes to 0. This matches Equals, where two null names compare equal.
      if (this.Name == null)
        return 0;
      return this.Name.GetHashCode();
    }

    public override string ToString()
    {
      return this.Name;
    }
  }
}
