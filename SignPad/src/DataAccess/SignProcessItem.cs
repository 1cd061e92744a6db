/*
 * Models one signer's entry in a signing process: status, dates, placement, signing mode, pen
 * color, device and messages, plus links to the parent process and the signer. Values go in
 * through set-only properties that store into private fields. Only the person and company names
 * can be read back. The entry and SignProcessRest reference each other, with the parent listing
 * its entries.
 */
using System;
using SignPad.Models;

namespace SignPad.DataAccess
{
  public class SignProcessItem
  {
    private int signProcessID;
    private DateTime? logDate;
    private String personName;
    private String companyName;
    private DateTime? signDate;
    private String signStatusID;
    private SignPlace signPlace;
    private String signTypeID;
    private String signStatusName;
    private String signTypeName;
    private String signModeID;
    private String signModeName;
    private String acceptMessage;
    private String customMessage;
    private String location;
    private String signLocationID;
    private String signLocationName;
    private String penColorID;
    private String penColorName;
    private String deviceID;
    private String deviceName;
    private String checkSendTypeID;
    private String checkSendTypeName;
    private int signProcessItemID;
    /// <summary>
    /// Back-reference to the owning process, whose SignProcessItemList may in turn hold this item,
    /// so a graph built from both forms a cycle.
    /// </summary>
    private SignProcessRest signProcess;
    private int? signerID;
    private User signer;
    private String srud;
    public int SignProcessItemID { set { signProcessItemID = value; } }
    /// <summary>
    /// Nothing in this class assigns personName or companyName, so these getters read null.
    /// </summary>
    public String PersonName { get { return personName; } }
    public String CompanyName { get { return companyName; } }
    public DateTime? SignDate { set { signDate = value; } }
    public String SignStatusID { set { signStatusID = value; } }
    public String SignStatusName { set { signStatusName = value; } }
    public DateTime? LogDate { set { logDate = value; } }
    /// <summary>
    /// The value is accepted and discarded; no field keeps it.
    /// </summary>
    public String Bookmark { set { } }
    public SignPlace SignPlace { set { signPlace = value; } }
    public String AcceptMessage { set { acceptMessage = value; } }
    public String CustomMessage { set { customMessage = value; } }
    public String Location { set { location = value; } }
    public String SignLocationID { set { signLocationID = value; } }
    public String SignLocationName { set { signLocationName = value; } }
    public String PenColorID { set { penColorID = value; } }
    public String PenColorName { set { penColorName = value; } }
    public String DeviceID { set { deviceID = value; } }
    public String DeviceName { set { deviceName = value; } }
    /// <summary>
    /// Like Bookmark, this accepts a value and drops it.
    /// </summary>
    public String LogID { set { } }
    public String CheckSendTypeID { set { checkSendTypeID = value; } }
    public String CheckSendTypeName { set { checkSendTypeName = value; } }
    public String SignTypeID { set { signTypeID = value; } }
    public String SignTypeName { set { signTypeName = value; } }
    public String SignModeID { set { signModeID = value; } }
    public String SignModeName { set { signModeName = value; } }
    public int SignProcessID { set { signProcessID = value; } }
    public SignProcessRest SignProcess { set { signProcess = value; } }
    public int? SignerID { set { signerID = value; } }
    public virtual User Signer { set { signer = value; } }
    public String SRUD { set { srud = value; } }
    /// <summary>
    /// These are get-only auto-properties with no constructor to set them, so all four permission
    /// flags stay false.
    /// </summary>
    public bool CanSign { get; }
    public bool CanRetrieve { get; }
    public bool CanUpdate { get; }
    public bool CanDelete { get; }
  }
}
