/*
 * Provides fixed audit trail text for individual tags. Each class implements
 * IAuditTrailDescriptions for one tag, and its GetDescription returns a constant sentence naming
 * the setting that changed. The double argument is never read, so the text is the same whatever
 * value the tag took. The classes share no state and need no call order. They are marked
 * EditorBrowsable Never, so code completion in editors hides them.
 */
using System.ComponentModel;

namespace Peldevio.ApplicationFramework.Generated
{
  using System.ComponentModel;
  using Peldevio.ApplicationFramework.Interfaces;
  using Peldevio.ApplicationFramework.Tools;

  /// <summary>
  /// Never only keeps the type out of code completion listings; the class still compiles and can be
  /// used normally.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForDischarge_PrimaryKfactor : IAuditTrailDescriptions 
  {
    /// <summary>
    /// Takes the tag's new value but ignores it, so a K-factor set to 1.25 or to 3.0 gives the same
    /// message.
    /// </summary>
    public string GetDescription( double value)
    {
	return "Discharge K-Factor changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForDischarge_AvgCnts : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Discharge average counts changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForNet_Address : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Network address changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForNet_SerialOutput : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Serial output format changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForSuction_PrimaryKfactor : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Suction K-factor changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForSuction_AvgCnts : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Suction average counts changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForTub_Target : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Tub level target changed";
    }
    
  }
  /// <summary>
  /// This is the tag whose change event sets the login flags in the Tags handlers; its audit text
  /// doesn't say which user logged in.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForSystemTagCurrentUser : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Current user changed";
    }
    
  }
  /// <summary>
  /// The six chemical name classes, numbered 1 through 6, differ only in the number in their
  /// message.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForRT_Chem1Name : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Chemical 1 name changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForRT_Chem2Name : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Chemical 2 name changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForRT_Chem3Name : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Chemical 3 name changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForRT_Chem4Name : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Chemical 4 name changed";
    }
    
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForRT_Chem5Name : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Chemical 5 name changed";
    }
    
  }
  /// <summary>
  /// Last of the fourteen classes; a new tag's description follows the same pattern of one class
  /// returning one constant string.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public class AuditTrailDescriptionsForRT_Chem6Name : IAuditTrailDescriptions 
  {
    public string GetDescription( double value)
    {
	return "Chemical 6 name changed";
    }
    
  }
} 
