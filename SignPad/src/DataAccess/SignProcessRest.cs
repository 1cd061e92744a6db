/*
 * Models a signing process as a whole: its identifiers, document type, deadline, creator, remark,
 * signature options, the document info it uses and its list of signer entries. Every value enters
 * through a set-only property that writes a private field, and none of those fields has a getter.
 */
using System;
using System.Collections.Generic;
using SignPad.Models;

namespace SignPad.DataAccess
{
  public class SignProcessRest
  {
    private int signProcessID;
    private String signProcessType;
    private String guid;
    private int? documentTypeID;
    private String srud;
    private DateTime? deadLine;
    private int? creatorID;
    private User creator;
    private String remark;
    /// <summary>
    /// Entries of this process; each SignProcessItem can point back here through its SignProcess
    /// property.
    /// </summary>
    private ICollection<SignProcessItem> signProcessItemList;
    private int? documentTemplateID;
    private int? documentInfoID;
    private DocumentInfoRest documentInfo;
    /// <summary>
    /// Holds a second DocumentInfoRest alongside documentInfo; the two are set independently.
    /// </summary>
    private DocumentInfoRest renderDocumentInfo;
    private bool? multiSignature;
    private bool? signOrder;
    private DateTime? createDate;
    private String signerMessage;
    private bool? isDigital;
    public int SignProcessID { set { signProcessID = value; } }
    public String SignProcessType { set { signProcessType = value; } }
    public String Guid { set { guid = value; } }
    public int? DocumentTypeID { set { documentTypeID = value; } }
    public String SRUD { set { srud = value; } }
    /// <summary>
    /// No constructor exists to assign them, so each of these flags reads false.
    /// </summary>
    public bool CanSign { get; }
    public bool CanRetrieve { get; }
    public bool CanUpdate { get; }
    public bool CanDelete { get; }
    public DateTime? DeadLine { set { deadLine = value; } }
    public int? CreatorID { set { creatorID = value; } }
    public User Creator { set { creator = value; } }
    public String Remark { set { remark = value; } }
    public virtual ICollection<SignProcessItem> SignProcessItemList { set { signProcessItemList = value; } }
    public int? DocumentTemplateID { set { documentTemplateID = value; } }
    public int? DocumentInfoID { set { documentInfoID = value; } }
    public virtual DocumentInfoRest DocumentInfo { set { documentInfo = value; } }
    public virtual DocumentInfoRest RenderDocumentInfo { set { renderDocumentInfo = value; } }
    public bool? MultiSignature { set { multiSignature = value; } }
    public bool? SignOrder { set { signOrder = value; } }
    public DateTime? CreateDate { set { createDate = value; } }
    public String SignerMessage { set { signerMessage = value; } }
    public bool? IsDigital { set { isDigital = value; } }
  }
}
