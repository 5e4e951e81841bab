/*
 * Converts between the service's wire-side data contracts and request/response messages and the
 * business-side entities, transaction inputs and outputs, query parameters and enumerations. Most
 * conversions are static overloads named Transform, so the argument's static type picks the
 * mapping, and the entity mappers call the enumeration overloads near the end for nested enum
 * fields. A request message goes through Transform, which allocates the transaction input and lets
 * the matching Fill copy the fields; transaction outputs come back to response messages the same
 * way. The Transform overloads that take one object return null for null input. List overloads
 * pass a single-object overload as the element converter to a helper inherited from
 * ServiceAdapterBase, and every enumeration mapper throws NotSupportedException for a value it
 * does not list.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Entities.EldeDex.Eldedex.BusinessTransactions;
using AlneDex.Entities.EldeDex.Eldedex;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Services.EldeDex.Implementation.Eldedex
{
    /// <summary>
    /// Declares only static methods and no fields, so each result depends only on the arguments.
    /// Because most members share the name Transform and differ only by parameter type, overload
    /// resolution happens at compile time on the caller's static type. A value held in a variable
    /// of a base type or object does not reach these overloads, and adding a new pair of types
    /// needs overloads for both directions to keep the name usable.
    /// </summary>
    public class EldedexServiceAdapter : ServiceAdapterBase
    {
        #region Data Contracts

        #region Data Contracts: VortalCertificate

        /// <summary>
        /// Builds the read contract for a certificate entity. The user, document and
        /// CertificateRequest fields are copied only when non-null, so a null on the entity leaves
        /// the contract field at whatever a new contract starts with. The certificate body fields,
        /// Id and VersionNumber are copied without checks. Audit fields are not copied by hand;
        /// SOAAdapter.SetAuditFieldsInDataContract receives both objects right after InternalUID is
        /// set.
        /// </summary>
        public static VortalCertificateDataContract Transform(VortalCertificate ent)
        {
            VortalCertificateDataContract retDC = null;

            if (ent != null)
            {
                retDC = new VortalCertificateDataContract();
                retDC.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                if (ent.UserCode != null)
                {
                    retDC.UserCode = ent.UserCode;
                }
                if (ent.UserDisplayName != null)
                {
                    retDC.UserDisplayName = ent.UserDisplayName;
                }
                if (ent.DocumentReference != null)
                {
                    retDC.DocumentReference = ent.DocumentReference;
                }
                if (ent.DocumentUID != null)
                {
                    retDC.DocumentUID = ent.DocumentUID;
                }
                if (ent.DocumentType != null)
                {
                    // DocumentType is not assigned directly but goes through the DocumentType
                    // enumeration overloads further down, which map member by member. A value
                    // those overloads do not list raises NotSupportedException here and aborts the
                    // whole certificate conversion, not just this field.
                    retDC.DocumentType = Transform(ent.DocumentType);
                }
                // From here to CertificateData the fields have no null guard, so whatever the
                // entity holds, null included where the type allows it, is passed to the contract
                // as is. Only CertificateRequest below gets a guard again.
                retDC.Subject = ent.Subject;
                retDC.Issuer = ent.Issuer;
                retDC.SerialNumber = ent.SerialNumber;
                retDC.ValidFrom = ent.ValidFrom;
                retDC.ValidTo = ent.ValidTo;
                retDC.Thumbprint = ent.Thumbprint;
                retDC.PublicKey = ent.PublicKey;
                retDC.CertificateId = ent.CertificateId;
                retDC.CertificateData = ent.CertificateData;
                if (ent.CertificateRequest != null)
                {
                    retDC.CertificateRequest = ent.CertificateRequest;
                }
                // Id and VersionNumber both travel on the read contract; the create-shaped mappers
                // further down copy Id but leave VersionNumber out, which is the one field
                // difference between the read and create shapes.
                retDC.Id = ent.Id;
                retDC.VersionNumber = ent.VersionNumber;
            }

            return retDC;
        }

        /// <summary>
        /// Converts a whole certificate list by handing the single-certificate Transform above to
        /// the inherited TransformEntityListToDataContractList as the element converter. The
        /// explicit type arguments fix the delegate's parameter and return types, which is what
        /// makes the method group Transform bind to the VortalCertificate-to-contract overload
        /// among the many with that name.
        /// </summary>
        public static CustomListDataContract<VortalCertificateDataContract> Transform(CustomList<VortalCertificate> ents)
        {
            return TransformEntityListToDataContractList<VortalCertificateDataContract, VortalCertificate>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a certificate entity from a read contract, using the same null guards as the
        /// outgoing direction so a null contract field leaves the new entity's field untouched.
        /// DocumentType again goes through the enumeration overloads, and VersionNumber is carried
        /// over along with Id.
        /// </summary>
        public static VortalCertificate Transform(VortalCertificateDataContract dc)
        {
            VortalCertificate retEnt = null;

            if (dc != null)
            {
                retEnt = new VortalCertificate();
                retEnt.InternalUID = dc.InternalUID;
                // The existing-versus-new decision reads only the contract's Id, and it runs
                // before retEnt.Id is assigned at the end. Example: Id 42 calls MarkOld; Id 0 or a
                // negative Id skips it, so the entity keeps the state it had on construction.
                if (dc.Id > 0)
                {
                    retEnt.MarkOld();
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                retEnt.Subject = dc.Subject;
                retEnt.Issuer = dc.Issuer;
                retEnt.SerialNumber = dc.SerialNumber;
                retEnt.ValidFrom = dc.ValidFrom;
                retEnt.ValidTo = dc.ValidTo;
                retEnt.Thumbprint = dc.Thumbprint;
                retEnt.PublicKey = dc.PublicKey;
                retEnt.CertificateId = dc.CertificateId;
                retEnt.CertificateData = dc.CertificateData;
                if (dc.CertificateRequest != null)
                {
                    retEnt.CertificateRequest = dc.CertificateRequest;
                }
                retEnt.Id = dc.Id;
                retEnt.VersionNumber = dc.VersionNumber;
            }

            return retEnt;
        }

        /// <summary>
        /// Goes the opposite way of the list overload above and returns an EntityList rather than a
        /// CustomListDataContract. Each element passes through the contract-to-entity overload
        /// above, so each element gets its own MarkOld decision from its own Id; a list holding Ids
        /// 0 and 7 yields one unmarked and one marked entity.
        /// </summary>
        public static EntityList<VortalCertificate> Transform(CustomListDataContract<VortalCertificateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VortalCertificate, VortalCertificateDataContract>(dcs, Transform);
        }

        #endregion

        #region Data Contracts: Logging

        /// <summary>
        /// Builds the read contract for a log entry. The user and document fields and Description
        /// follow the copy-when-non-null rule, while ActionTypeLogging, LoggingDateTime, Id and
        /// VersionNumber are copied without checks. Audit fields come from the shared SOAAdapter
        /// helper as in the certificate mapper.
        /// </summary>
        public static LoggingDataContract Transform(Logging ent)
        {
            LoggingDataContract retDC = null;

            if (ent != null)
            {
                retDC = new LoggingDataContract();
                retDC.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                if (ent.UserCode != null)
                {
                    retDC.UserCode = ent.UserCode;
                }
                if (ent.UserDisplayName != null)
                {
                    retDC.UserDisplayName = ent.UserDisplayName;
                }
                if (ent.DocumentReference != null)
                {
                    retDC.DocumentReference = ent.DocumentReference;
                }
                if (ent.DocumentUID != null)
                {
                    retDC.DocumentUID = ent.DocumentUID;
                }
                if (ent.DocumentType != null)
                {
                    retDC.DocumentType = Transform(ent.DocumentType);
                }
                // Unlike DocumentType two lines above, ActionTypeLogging is converted with no null
                // guard. Whichever ActionTypeLogging overload its type selects, a value outside
                // the members listed there throws NotSupportedException and no contract is
                // returned.
                retDC.ActionTypeLogging = Transform(ent.ActionTypeLogging);
                if (ent.Description != null)
                {
                    retDC.Description = ent.Description;
                }
                // The log timestamp is passed through as is; no time zone or format conversion
                // happens in this adapter.
                retDC.LoggingDateTime = ent.LoggingDateTime;
                retDC.Id = ent.Id;
                retDC.VersionNumber = ent.VersionNumber;
            }

            return retDC;
        }

        /// <summary>
        /// Element-wise conversion of a log list; the explicit generic arguments make Transform
        /// bind to the Logging-to-LoggingDataContract overload above.
        /// </summary>
        public static CustomListDataContract<LoggingDataContract> Transform(CustomList<Logging> ents)
        {
            return TransformEntityListToDataContractList<LoggingDataContract, Logging>(ents, Transform);
        }

        /// <summary>
        /// Rebuilds a log entity from its read contract with the same guards as the outgoing
        /// mapper. ActionTypeLogging is again unguarded, so an unlisted action value on the
        /// contract makes this method throw.
        /// </summary>
        public static Logging Transform(LoggingDataContract dc)
        {
            Logging retEnt = null;

            if (dc != null)
            {
                retEnt = new Logging();
                retEnt.InternalUID = dc.InternalUID;
                // Same rule as for certificates: a positive contract Id marks the new log entity
                // as existing, and an Id of 0 leaves it unmarked.
                if (dc.Id > 0)
                {
                    retEnt.MarkOld();
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                retEnt.ActionTypeLogging = Transform(dc.ActionTypeLogging);
                if (dc.Description != null)
                {
                    retEnt.Description = dc.Description;
                }
                retEnt.LoggingDateTime = dc.LoggingDateTime;
                retEnt.Id = dc.Id;
                retEnt.VersionNumber = dc.VersionNumber;
            }

            return retEnt;
        }

        /// <summary>
        /// Produces an EntityList of log entities; each element is rebuilt by the
        /// LoggingDataContract overload above and gets its own MarkOld decision.
        /// </summary>
        public static EntityList<Logging> Transform(CustomListDataContract<LoggingDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Logging, LoggingDataContract>(dcs, Transform);
        }

        #endregion

        #region Data Contracts: VortalCertificateCreate

        /// <summary>
        /// Produces the create-shaped certificate contract. It needs its own name because a
        /// Transform(VortalCertificate) overload already returns the read contract, and C# cannot
        /// overload on return type alone. The field rules match the read mapper except that
        /// VersionNumber is not copied.
        /// </summary>
        public static VortalCertificateCreateDataContract TransformToCreateAttributeGroup(VortalCertificate ent)
        {
            VortalCertificateCreateDataContract retDC = null;

            if (ent != null)
            {
                retDC = new VortalCertificateCreateDataContract();
                retDC.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                if (ent.UserCode != null)
                {
                    retDC.UserCode = ent.UserCode;
                }
                if (ent.UserDisplayName != null)
                {
                    retDC.UserDisplayName = ent.UserDisplayName;
                }
                if (ent.DocumentReference != null)
                {
                    retDC.DocumentReference = ent.DocumentReference;
                }
                if (ent.DocumentUID != null)
                {
                    retDC.DocumentUID = ent.DocumentUID;
                }
                if (ent.DocumentType != null)
                {
                    retDC.DocumentType = Transform(ent.DocumentType);
                }
                retDC.Subject = ent.Subject;
                retDC.Issuer = ent.Issuer;
                retDC.SerialNumber = ent.SerialNumber;
                retDC.ValidFrom = ent.ValidFrom;
                retDC.ValidTo = ent.ValidTo;
                retDC.Thumbprint = ent.Thumbprint;
                retDC.PublicKey = ent.PublicKey;
                retDC.CertificateId = ent.CertificateId;
                retDC.CertificateData = ent.CertificateData;
                if (ent.CertificateRequest != null)
                {
                    retDC.CertificateRequest = ent.CertificateRequest;
                }
                // Only Id is carried here; VersionNumber is left at the create contract's initial
                // value.
                retDC.Id = ent.Id;
            }

            return retDC;
        }

        /// <summary>
        /// List form of the create mapping; the method group passed is
        /// TransformToCreateAttributeGroup, not Transform, so the result holds create-shaped
        /// contracts.
        /// </summary>
        public static CustomListDataContract<VortalCertificateCreateDataContract> TransformToCreateAttributeGroup(CustomList<VortalCertificate> ents)
        {
            return TransformEntityListToDataContractList<VortalCertificateCreateDataContract, VortalCertificate>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a certificate entity from a create contract. The MarkOld rule still applies, so
        /// a create contract arriving with Id 5 yields an entity marked as existing, while Id 0
        /// leaves it unmarked. VersionNumber is not assigned and keeps whatever the new entity
        /// starts with.
        /// </summary>
        public static VortalCertificate Transform(VortalCertificateCreateDataContract dc)
        {
            VortalCertificate retEnt = null;

            if (dc != null)
            {
                retEnt = new VortalCertificate();
                retEnt.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    retEnt.MarkOld();
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                retEnt.Subject = dc.Subject;
                retEnt.Issuer = dc.Issuer;
                retEnt.SerialNumber = dc.SerialNumber;
                retEnt.ValidFrom = dc.ValidFrom;
                retEnt.ValidTo = dc.ValidTo;
                retEnt.Thumbprint = dc.Thumbprint;
                retEnt.PublicKey = dc.PublicKey;
                retEnt.CertificateId = dc.CertificateId;
                retEnt.CertificateData = dc.CertificateData;
                if (dc.CertificateRequest != null)
                {
                    retEnt.CertificateRequest = dc.CertificateRequest;
                }
                // The last field copied; no VersionNumber follows, matching the create contract,
                // which does not receive one from the outgoing mapper either.
                retEnt.Id = dc.Id;
            }

            return retEnt;
        }

        /// <summary>
        /// Converts a list of create contracts element by element through the overload above,
        /// producing an EntityList.
        /// </summary>
        public static EntityList<VortalCertificate> Transform(CustomListDataContract<VortalCertificateCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VortalCertificate, VortalCertificateCreateDataContract>(dcs, Transform);
        }

        #endregion

        #region Data Contracts: LoggingUpdate

        /// <summary>
        /// Produces the update-shaped log contract. The separate name avoids clashing with
        /// Transform(Logging), which returns the read contract; the fields and guards are the same
        /// as the read mapper, VersionNumber included.
        /// </summary>
        public static LoggingUpdateDataContract TransformToUpdateAttributeGroup(Logging ent)
        {
            LoggingUpdateDataContract retDC = null;

            if (ent != null)
            {
                retDC = new LoggingUpdateDataContract();
                retDC.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                if (ent.UserCode != null)
                {
                    retDC.UserCode = ent.UserCode;
                }
                if (ent.UserDisplayName != null)
                {
                    retDC.UserDisplayName = ent.UserDisplayName;
                }
                if (ent.DocumentReference != null)
                {
                    retDC.DocumentReference = ent.DocumentReference;
                }
                if (ent.DocumentUID != null)
                {
                    retDC.DocumentUID = ent.DocumentUID;
                }
                if (ent.DocumentType != null)
                {
                    retDC.DocumentType = Transform(ent.DocumentType);
                }
                // Unguarded like in the read mapper; an action value that the ActionTypeLogging
                // overloads do not list throws here.
                retDC.ActionTypeLogging = Transform(ent.ActionTypeLogging);
                if (ent.Description != null)
                {
                    retDC.Description = ent.Description;
                }
                retDC.LoggingDateTime = ent.LoggingDateTime;
                retDC.Id = ent.Id;
                // VersionNumber is carried on update contracts, which is what separates them from
                // the create shape.
                retDC.VersionNumber = ent.VersionNumber;
            }

            return retDC;
        }

        /// <summary>
        /// List form of the update mapping, using TransformToUpdateAttributeGroup as the element
        /// converter.
        /// </summary>
        public static CustomListDataContract<LoggingUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Logging> ents)
        {
            return TransformEntityListToDataContractList<LoggingUpdateDataContract, Logging>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a log entity from an update contract, with the positive-Id MarkOld rule and
        /// VersionNumber carried back onto the entity.
        /// </summary>
        public static Logging Transform(LoggingUpdateDataContract dc)
        {
            Logging retEnt = null;

            if (dc != null)
            {
                retEnt = new Logging();
                retEnt.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    retEnt.MarkOld();
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                retEnt.ActionTypeLogging = Transform(dc.ActionTypeLogging);
                if (dc.Description != null)
                {
                    retEnt.Description = dc.Description;
                }
                retEnt.LoggingDateTime = dc.LoggingDateTime;
                retEnt.Id = dc.Id;
                retEnt.VersionNumber = dc.VersionNumber;
            }

            return retEnt;
        }

        /// <summary>
        /// EntityList built from update contracts, each element going through the overload above.
        /// </summary>
        public static EntityList<Logging> Transform(CustomListDataContract<LoggingUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Logging, LoggingUpdateDataContract>(dcs, Transform);
        }

        #endregion

        #region Data Contracts: VortalCertificateUpdate

        /// <summary>
        /// Update-shaped certificate contract: same fields and guards as the read mapper,
        /// VersionNumber included, under a separate name because Transform(VortalCertificate)
        /// already returns the read contract.
        /// </summary>
        public static VortalCertificateUpdateDataContract TransformToUpdateAttributeGroup(VortalCertificate ent)
        {
            VortalCertificateUpdateDataContract retDC = null;

            if (ent != null)
            {
                retDC = new VortalCertificateUpdateDataContract();
                retDC.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                if (ent.UserCode != null)
                {
                    retDC.UserCode = ent.UserCode;
                }
                if (ent.UserDisplayName != null)
                {
                    retDC.UserDisplayName = ent.UserDisplayName;
                }
                if (ent.DocumentReference != null)
                {
                    retDC.DocumentReference = ent.DocumentReference;
                }
                if (ent.DocumentUID != null)
                {
                    retDC.DocumentUID = ent.DocumentUID;
                }
                if (ent.DocumentType != null)
                {
                    retDC.DocumentType = Transform(ent.DocumentType);
                }
                retDC.Subject = ent.Subject;
                retDC.Issuer = ent.Issuer;
                retDC.SerialNumber = ent.SerialNumber;
                retDC.ValidFrom = ent.ValidFrom;
                retDC.ValidTo = ent.ValidTo;
                retDC.Thumbprint = ent.Thumbprint;
                retDC.PublicKey = ent.PublicKey;
                retDC.CertificateId = ent.CertificateId;
                retDC.CertificateData = ent.CertificateData;
                if (ent.CertificateRequest != null)
                {
                    retDC.CertificateRequest = ent.CertificateRequest;
                }
                retDC.Id = ent.Id;
                // VersionNumber goes out on the update shape, unlike the create shape.
                retDC.VersionNumber = ent.VersionNumber;
            }

            return retDC;
        }

        /// <summary>
        /// List form of the certificate update mapping; the element converter is
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<VortalCertificateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<VortalCertificate> ents)
        {
            return TransformEntityListToDataContractList<VortalCertificateUpdateDataContract, VortalCertificate>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a certificate entity from an update contract. Id above 0 triggers MarkOld
        /// before any other field is copied, and VersionNumber comes back onto the entity.
        /// </summary>
        public static VortalCertificate Transform(VortalCertificateUpdateDataContract dc)
        {
            VortalCertificate retEnt = null;

            if (dc != null)
            {
                retEnt = new VortalCertificate();
                retEnt.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    retEnt.MarkOld();
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                retEnt.Subject = dc.Subject;
                retEnt.Issuer = dc.Issuer;
                retEnt.SerialNumber = dc.SerialNumber;
                retEnt.ValidFrom = dc.ValidFrom;
                retEnt.ValidTo = dc.ValidTo;
                retEnt.Thumbprint = dc.Thumbprint;
                retEnt.PublicKey = dc.PublicKey;
                retEnt.CertificateId = dc.CertificateId;
                retEnt.CertificateData = dc.CertificateData;
                if (dc.CertificateRequest != null)
                {
                    retEnt.CertificateRequest = dc.CertificateRequest;
                }
                retEnt.Id = dc.Id;
                retEnt.VersionNumber = dc.VersionNumber;
            }

            return retEnt;
        }

        /// <summary>
        /// Converts update contracts to an EntityList element by element through the overload
        /// above.
        /// </summary>
        public static EntityList<VortalCertificate> Transform(CustomListDataContract<VortalCertificateUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<VortalCertificate, VortalCertificateUpdateDataContract>(dcs, Transform);
        }

        #endregion

        #region Data Contracts: LoggingCreate

        /// <summary>
        /// Create-shaped log contract, copied like the read mapper except that VersionNumber is
        /// left out. ActionTypeLogging is still converted without a guard.
        /// </summary>
        public static LoggingCreateDataContract TransformToCreateAttributeGroup(Logging ent)
        {
            LoggingCreateDataContract retDC = null;

            if (ent != null)
            {
                retDC = new LoggingCreateDataContract();
                retDC.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retDC);
                if (ent.UserCode != null)
                {
                    retDC.UserCode = ent.UserCode;
                }
                if (ent.UserDisplayName != null)
                {
                    retDC.UserDisplayName = ent.UserDisplayName;
                }
                if (ent.DocumentReference != null)
                {
                    retDC.DocumentReference = ent.DocumentReference;
                }
                if (ent.DocumentUID != null)
                {
                    retDC.DocumentUID = ent.DocumentUID;
                }
                if (ent.DocumentType != null)
                {
                    retDC.DocumentType = Transform(ent.DocumentType);
                }
                retDC.ActionTypeLogging = Transform(ent.ActionTypeLogging);
                if (ent.Description != null)
                {
                    retDC.Description = ent.Description;
                }
                retDC.LoggingDateTime = ent.LoggingDateTime;
                // Id is the last field; the create shape carries no VersionNumber.
                retDC.Id = ent.Id;
            }

            return retDC;
        }

        /// <summary>
        /// List form of the log create mapping through TransformToCreateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<LoggingCreateDataContract> TransformToCreateAttributeGroup(CustomList<Logging> ents)
        {
            return TransformEntityListToDataContractList<LoggingCreateDataContract, Logging>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a log entity from a create contract. A positive Id still calls MarkOld, and
        /// VersionNumber is not assigned.
        /// </summary>
        public static Logging Transform(LoggingCreateDataContract dc)
        {
            Logging retEnt = null;

            if (dc != null)
            {
                retEnt = new Logging();
                retEnt.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    retEnt.MarkOld();
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                retEnt.ActionTypeLogging = Transform(dc.ActionTypeLogging);
                if (dc.Description != null)
                {
                    retEnt.Description = dc.Description;
                }
                retEnt.LoggingDateTime = dc.LoggingDateTime;
                // Id is copied after the MarkOld check above, so assigning it does not change
                // which branch was taken.
                retEnt.Id = dc.Id;
            }

            return retEnt;
        }

        /// <summary>
        /// Converts log create contracts to an EntityList through the overload above.
        /// </summary>
        public static EntityList<Logging> Transform(CustomListDataContract<LoggingCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Logging, LoggingCreateDataContract>(dcs, Transform);
        }

        #endregion

        #endregion

        #region Data Transfers: Input/Output

        #region Transform Input for BTs

        /// <summary>
        /// Allocates the transaction input and delegates the copying to Fill. A null message
        /// returns null before Fill runs, which is why the Fill methods have no null guard of their
        /// own.
        /// </summary>
        public static GenerateCertificateFromRequestBusinessTransactionInput Transform(GenerateCertificateFromRequestRequestMessage dc)
        {
            GenerateCertificateFromRequestBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new GenerateCertificateFromRequestBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Both arguments must be non-null; a null dc throws NullReferenceException on the first
        /// line. All five fields are copied without checks, so anything the message leaves unset
        /// reaches the transaction input as null or the type's default.
        /// </summary>
        public static void Fill(GenerateCertificateFromRequestBusinessTransactionInput btInput, GenerateCertificateFromRequestRequestMessage dc)
        {
            btInput.UserDisplayName = dc.UserDisplayName;
            btInput.UserCode = dc.UserCode;
            btInput.CertificateRequest = dc.CertificateRequest;
            btInput.CertificateRequestIdentifier = dc.CertificateRequestIdentifier;
            btInput.IsAutomatic = dc.IsAutomatic;
        }

        /// <summary>
        /// Same allocate-then-Fill pattern; a null message yields a null input.
        /// </summary>
        public static GenerateCertificateBusinessTransactionInput Transform(GenerateCertificateRequestMessage dc)
        {
            GenerateCertificateBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new GenerateCertificateBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Everything is copied unconditionally. DocumentType goes through the enumeration
        /// overloads, so a value they do not list throws NotSupportedException and no input is
        /// produced.
        /// </summary>
        public static void Fill(GenerateCertificateBusinessTransactionInput btInput, GenerateCertificateRequestMessage dc)
        {
            btInput.CompanyName = dc.CompanyName;
            btInput.Organization = dc.Organization;
            btInput.DocumentUID = dc.DocumentUID;
            btInput.DocumentReference = dc.DocumentReference;
            btInput.DocumentType = Transform(dc.DocumentType);
            btInput.CountryCode = dc.CountryCode;
            btInput.PPI = dc.PPI;
        }

        /// <summary>
        /// Allocates the lookup input and fills it; a null message returns null.
        /// </summary>
        public static GetCertificateInformationBusinessTransactionInput Transform(GetCertificateInformationRequestMessage dc)
        {
            GetCertificateInformationBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new GetCertificateInformationBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Each lookup key is copied only when supplied, using HasValue for the nullable Id and
        /// null checks for the rest. Example: a message carrying only UserCode produces an input
        /// where UserCode is the single key set and the others keep their defaults.
        /// </summary>
        public static void Fill(GetCertificateInformationBusinessTransactionInput btInput, GetCertificateInformationRequestMessage dc)
        {
            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id;
            }
            if (dc.UserCode != null)
            {
                btInput.UserCode = dc.UserCode;
            }
            if (dc.DocumentUID != null)
            {
                btInput.DocumentUID = dc.DocumentUID;
            }
            if (dc.DocumentType != null)
            {
                btInput.DocumentType = Transform(dc.DocumentType);
            }
        }

        /// <summary>
        /// Allocates the log search input and fills it; a null message returns null.
        /// </summary>
        public static LoggingSearchBusinessTransactionInput Transform(LoggingSearchRequestMessage dc)
        {
            LoggingSearchBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new LoggingSearchBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// The query parameters are converted by the Transform overload that matches their type
        /// from the LoggingSearch mappers below; there is no null guard here.
        /// </summary>
        public static void Fill(LoggingSearchBusinessTransactionInput btInput, LoggingSearchRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Allocates the revoke input and fills it; a null message returns null.
        /// </summary>
        public static RevokeCeertificateBusinessTransactionInput Transform(RevokeCeertificateRequestMessage dc)
        {
            RevokeCeertificateBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new RevokeCeertificateBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Id and Reason are copied without checks, so an absent reason reaches the transaction
        /// input as null.
        /// </summary>
        public static void Fill(RevokeCeertificateBusinessTransactionInput btInput, RevokeCeertificateRequestMessage dc)
        {
            btInput.Id = dc.Id;
            btInput.Reason = dc.Reason;
        }

        /// <summary>
        /// Allocates the public key lookup input and fills it; a null message returns null.
        /// </summary>
        public static GetPublicKeyBusinessTransactionInput Transform(GetPublicKeyRequestMessage dc)
        {
            GetPublicKeyBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new GetPublicKeyBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Same key-by-key copy as the certificate information lookup: Id only when it has a value,
        /// the other keys only when non-null, DocumentType through the enumeration overloads.
        /// </summary>
        public static void Fill(GetPublicKeyBusinessTransactionInput btInput, GetPublicKeyRequestMessage dc)
        {
            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id;
            }
            if (dc.UserCode != null)
            {
                btInput.UserCode = dc.UserCode;
            }
            if (dc.DocumentUID != null)
            {
                btInput.DocumentUID = dc.DocumentUID;
            }
            if (dc.DocumentType != null)
            {
                btInput.DocumentType = Transform(dc.DocumentType);
            }
        }

        /// <summary>
        /// Allocates the certificate query input and fills it; a null message returns null.
        /// </summary>
        public static VortalCertificateQueryBusinessTransactionInput Transform(VortalCertificateQueryRequestMessage dc)
        {
            VortalCertificateQueryBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new VortalCertificateQueryBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Query parameters are converted by the matching VortalCertificateQuery overload below,
        /// without a null check here.
        /// </summary>
        public static void Fill(VortalCertificateQueryBusinessTransactionInput btInput, VortalCertificateQueryRequestMessage dc)
        {
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }

        /// <summary>
        /// Allocates the private key lookup input and fills it; a null message returns null.
        /// </summary>
        public static GetPrivateKeyBusinessTransactionInput Transform(GetPrivateKeyRequestMessage dc)
        {
            GetPrivateKeyBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new GetPrivateKeyBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Copies the same optional lookup keys as the public key lookup and adds PPI, also only
        /// when non-null. Keys the caller leaves out stay at the input's defaults.
        /// </summary>
        public static void Fill(GetPrivateKeyBusinessTransactionInput btInput, GetPrivateKeyRequestMessage dc)
        {
            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id;
            }
            if (dc.UserCode != null)
            {
                btInput.UserCode = dc.UserCode;
            }
            if (dc.DocumentUID != null)
            {
                btInput.DocumentUID = dc.DocumentUID;
            }
            if (dc.DocumentType != null)
            {
                btInput.DocumentType = Transform(dc.DocumentType);
            }
            if (dc.PPI != null)
            {
                btInput.PPI = dc.PPI;
            }
        }

        /// <summary>
        /// Allocates the certificate data lookup input and fills it; a null message returns null.
        /// </summary>
        public static GetCertificateDataBusinessTransactionInput Transform(GetCertificateDataRequestMessage dc)
        {
            GetCertificateDataBusinessTransactionInput retInput = null;

            if (dc != null)
            {
                retInput = new GetCertificateDataBusinessTransactionInput();
                Fill(retInput, dc);
            }

            return retInput;
        }

        /// <summary>
        /// Optional lookup keys copied one by one; an unset key is left untouched on the input.
        /// </summary>
        public static void Fill(GetCertificateDataBusinessTransactionInput btInput, GetCertificateDataRequestMessage dc)
        {
            if (dc.Id.HasValue)
            {
                btInput.Id = dc.Id;
            }
            if (dc.UserCode != null)
            {
                btInput.UserCode = dc.UserCode;
            }
            if (dc.DocumentUID != null)
            {
                btInput.DocumentUID = dc.DocumentUID;
            }
            if (dc.DocumentType != null)
            {
                btInput.DocumentType = Transform(dc.DocumentType);
            }
        }

        #endregion

        #region Transform Output for BTs

        /// <summary>
        /// Turns a query transaction output into its response message; a null output returns a null
        /// response without calling Fill.
        /// </summary>
        public static VortalCertificateQueryResponseMessage Transform(VortalCertificateQueryBusinessTransactionOuput btOutput)
        {
            VortalCertificateQueryResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new VortalCertificateQueryResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// The result set is converted only when present, so for a null QueryResult the response
        /// keeps the value a new message starts with rather than receiving an explicit null.
        /// </summary>
        public static void Fill(VortalCertificateQueryResponseMessage dc, VortalCertificateQueryBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Response for the certificate information lookup; a null output yields a null response.
        /// </summary>
        public static GetCertificateInformationResponseMessage Transform(GetCertificateInformationBusinessTransactionOuput btOutput)
        {
            GetCertificateInformationResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new GetCertificateInformationResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// CertificateInformation is converted without a null check, and Error is passed through as
        /// is, so a failed lookup can return both an Error value and whatever the conversion
        /// produced.
        /// </summary>
        public static void Fill(GetCertificateInformationResponseMessage dc, GetCertificateInformationBusinessTransactionOuput btOutput)
        {
            dc.CertificateInformation = Transform(btOutput.CertificateInformation);
            dc.Error = btOutput.Error;
        }

        /// <summary>
        /// Response for generating from a request; a null output yields a null response.
        /// </summary>
        public static GenerateCertificateFromRequestResponseMessage Transform(GenerateCertificateFromRequestBusinessTransactionOuput btOutput)
        {
            GenerateCertificateFromRequestResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new GenerateCertificateFromRequestResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// Generated and Error are copied straight across with no interpretation.
        /// </summary>
        public static void Fill(GenerateCertificateFromRequestResponseMessage dc, GenerateCertificateFromRequestBusinessTransactionOuput btOutput)
        {
            dc.Generated = btOutput.Generated;
            dc.Error = btOutput.Error;
        }

        /// <summary>
        /// Response for the log search; a null output yields a null response.
        /// </summary>
        public static LoggingSearchResponseMessage Transform(LoggingSearchBusinessTransactionOuput btOutput)
        {
            LoggingSearchResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new LoggingSearchResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// As in the certificate query response, a missing QueryResult leaves the response field at
        /// its initial value.
        /// </summary>
        public static void Fill(LoggingSearchResponseMessage dc, LoggingSearchBusinessTransactionOuput btOutput)
        {
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }

        /// <summary>
        /// Response for revocation; a null output yields a null response.
        /// </summary>
        public static RevokeCeertificateResponseMessage Transform(RevokeCeertificateBusinessTransactionOuput btOutput)
        {
            RevokeCeertificateResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new RevokeCeertificateResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// Revoked and Error are passed through unchanged.
        /// </summary>
        public static void Fill(RevokeCeertificateResponseMessage dc, RevokeCeertificateBusinessTransactionOuput btOutput)
        {
            dc.Revoked = btOutput.Revoked;
            dc.Error = btOutput.Error;
        }

        /// <summary>
        /// Response for certificate generation; a null output yields a null response.
        /// </summary>
        public static GenerateCertificateResponseMessage Transform(GenerateCertificateBusinessTransactionOuput btOutput)
        {
            GenerateCertificateResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new GenerateCertificateResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// Generated and Error are copied as given.
        /// </summary>
        public static void Fill(GenerateCertificateResponseMessage dc, GenerateCertificateBusinessTransactionOuput btOutput)
        {
            dc.Generated = btOutput.Generated;
            dc.Error = btOutput.Error;
        }

        /// <summary>
        /// Response for the certificate data lookup; a null output yields a null response.
        /// </summary>
        public static GetCertificateDataResponseMessage Transform(GetCertificateDataBusinessTransactionOuput btOutput)
        {
            GetCertificateDataResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new GetCertificateDataResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// A new CustomListDataContract of byte arrays is built around the output's CertificateData
        /// on every call, whether or not that value holds anything.
        /// </summary>
        public static void Fill(GetCertificateDataResponseMessage dc, GetCertificateDataBusinessTransactionOuput btOutput)
        {
            dc.CertificateData = new CustomListDataContract<byte[]>(btOutput.CertificateData);
            dc.Error = btOutput.Error;
        }

        /// <summary>
        /// Response for the private key lookup; a null output yields a null response.
        /// </summary>
        public static GetPrivateKeyResponseMessage Transform(GetPrivateKeyBusinessTransactionOuput btOutput)
        {
            GetPrivateKeyResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new GetPrivateKeyResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// The private key value is wrapped in a new CustomListDataContract of strings on every
        /// call, followed by the Error value.
        /// </summary>
        public static void Fill(GetPrivateKeyResponseMessage dc, GetPrivateKeyBusinessTransactionOuput btOutput)
        {
            dc.PrivateKey = new CustomListDataContract<string>(btOutput.PrivateKey);
            dc.Error = btOutput.Error;
        }

        /// <summary>
        /// Response for the public key lookup; a null output yields a null response.
        /// </summary>
        public static GetPublicKeyResponseMessage Transform(GetPublicKeyBusinessTransactionOuput btOutput)
        {
            GetPublicKeyResponseMessage retDC = null;

            if (btOutput != null)
            {
                retDC = new GetPublicKeyResponseMessage();
                Fill(retDC, btOutput);
            }

            return retDC;
        }

        /// <summary>
        /// The public key value is wrapped in a new CustomListDataContract of strings on every
        /// call, followed by the Error value.
        /// </summary>
        public static void Fill(GetPublicKeyResponseMessage dc, GetPublicKeyBusinessTransactionOuput btOutput)
        {
            dc.PublicKey = new CustomListDataContract<string>(btOutput.PublicKey);
            dc.Error = btOutput.Error;
        }

        #endregion

        #region Data Transfers: Input/Output: VortalCertificateQuery

        /// <summary>
        /// Converts certificate query criteria from the contract. Each criterion is copied only
        /// when set, HasValue for the nullable Id and GetAuditFields and a null check for the
        /// others, so the result carries only the filters the caller supplied. DocumentType is
        /// mapped through the enumeration overloads and throws for an unlisted value.
        /// </summary>
        public static VortalCertificateQueryQueryParameters Transform(VortalCertificateQueryQueryParametersDataContract dc)
        {
            VortalCertificateQueryQueryParameters retEnt = null;

            if (dc != null)
            {
                retEnt = new VortalCertificateQueryQueryParameters();
                if (dc.Id.HasValue)
                {
                    retEnt.Id = dc.Id;
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                if (dc.GetAuditFields.HasValue)
                {
                    retEnt.GetAuditFields = dc.GetAuditFields;
                }
            }

            return retEnt;
        }

        /// <summary>
        /// Converts a list of certificate query criteria through the inherited
        /// TransformDataContractListToCustomList, giving a CustomList rather than an EntityList,
        /// since query parameters are not entities.
        /// </summary>
        public static CustomList<VortalCertificateQueryQueryParameters> Transform(CustomListDataContract<VortalCertificateQueryQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<VortalCertificateQueryQueryParameters, VortalCertificateQueryQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the criteria mapping above, with the same copy-only-when-set rule for each
        /// field.
        /// </summary>
        public static VortalCertificateQueryQueryParametersDataContract Transform(VortalCertificateQueryQueryParameters queryParams)
        {
            VortalCertificateQueryQueryParametersDataContract retDC = null;

            if (queryParams != null)
            {
                retDC = new VortalCertificateQueryQueryParametersDataContract();
                if (queryParams.Id.HasValue)
                {
                    retDC.Id = queryParams.Id;
                }
                if (queryParams.UserCode != null)
                {
                    retDC.UserCode = queryParams.UserCode;
                }
                if (queryParams.UserDisplayName != null)
                {
                    retDC.UserDisplayName = queryParams.UserDisplayName;
                }
                if (queryParams.DocumentReference != null)
                {
                    retDC.DocumentReference = queryParams.DocumentReference;
                }
                if (queryParams.DocumentUID != null)
                {
                    retDC.DocumentUID = queryParams.DocumentUID;
                }
                if (queryParams.DocumentType != null)
                {
                    retDC.DocumentType = Transform(queryParams.DocumentType);
                }
                if (queryParams.GetAuditFields.HasValue)
                {
                    retDC.GetAuditFields = queryParams.GetAuditFields;
                }
            }

            return retDC;
        }

        #endregion

        #region Data Transfers: Input/Output: LoggingSearch

        /// <summary>
        /// Converts log search criteria. Every field, the paging indexes and sort order included,
        /// is copied only when set. For the nullable fields a comparison with null is the same test
        /// as HasValue in C#, so dc.Id != null and GetAuditFields.HasValue check the same thing in
        /// different words.
        /// </summary>
        public static LoggingSearchQueryParameters Transform(LoggingSearchQueryParametersDataContract dc)
        {
            LoggingSearchQueryParameters retEnt = null;

            if (dc != null)
            {
                retEnt = new LoggingSearchQueryParameters();
                if (dc.QuickSearch != null)
                {
                    retEnt.QuickSearch = dc.QuickSearch;
                }
                if (dc.Id != null)
                {
                    retEnt.Id = dc.Id;
                }
                if (dc.UserCode != null)
                {
                    retEnt.UserCode = dc.UserCode;
                }
                if (dc.UserDisplayName != null)
                {
                    retEnt.UserDisplayName = dc.UserDisplayName;
                }
                if (dc.DocumentReference != null)
                {
                    retEnt.DocumentReference = dc.DocumentReference;
                }
                if (dc.DocumentUID != null)
                {
                    retEnt.DocumentUID = dc.DocumentUID;
                }
                if (dc.DocumentType != null)
                {
                    retEnt.DocumentType = Transform(dc.DocumentType);
                }
                // Here the action type is guarded, unlike in the entity mappers, so an absent
                // action filter stays unset instead of being passed to the enumeration overloads.
                if (dc.ActionTypeLogging != null)
                {
                    retEnt.ActionTypeLogging = Transform(dc.ActionTypeLogging);
                }
                if (dc.Description != null)
                {
                    retEnt.Description = dc.Description;
                }
                // LogDateFrom and LogDateTo are copied independently; a search may carry only one
                // end of the range, and no check here ensures that From is not after To.
                if (dc.LogDateFrom != null)
                {
                    retEnt.LogDateFrom = dc.LogDateFrom;
                }
                if (dc.LogDateTo != null)
                {
                    retEnt.LogDateTo = dc.LogDateTo;
                }
                // StartIdx and EndIdx are also copied independently and not compared; for example
                // StartIdx 20 with EndIdx 10 passes through unchanged.
                if (dc.StartIdx != null)
                {
                    retEnt.StartIdx = dc.StartIdx;
                }
                if (dc.EndIdx != null)
                {
                    retEnt.EndIdx = dc.EndIdx;
                }
                // The sort order is translated through the LoggingSearchOrderParam overloads
                // below, which throw NotSupportedException for any value they do not list.
                if (dc.OrderParam != null)
                {
                    retEnt.OrderParam = Transform(dc.OrderParam);
                }
                if (dc.GetAuditFields.HasValue)
                {
                    retEnt.GetAuditFields = dc.GetAuditFields;
                }
            }

            return retEnt;
        }

        /// <summary>
        /// Converts a list of log search criteria through the inherited helper, with the
        /// single-contract overload above as the element converter.
        /// </summary>
        public static CustomList<LoggingSearchQueryParameters> Transform(CustomListDataContract<LoggingSearchQueryParametersDataContract> dcs)
        {
            return TransformDataContractListToCustomList<LoggingSearchQueryParameters, LoggingSearchQueryParametersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Reverse of the log search criteria mapping, keeping the same copy-only-when-set rule for
        /// every field.
        /// </summary>
        public static LoggingSearchQueryParametersDataContract Transform(LoggingSearchQueryParameters queryParams)
        {
            LoggingSearchQueryParametersDataContract retDC = null;

            if (queryParams != null)
            {
                retDC = new LoggingSearchQueryParametersDataContract();
                if (queryParams.QuickSearch != null)
                {
                    retDC.QuickSearch = queryParams.QuickSearch;
                }
                if (queryParams.Id != null)
                {
                    retDC.Id = queryParams.Id;
                }
                if (queryParams.UserCode != null)
                {
                    retDC.UserCode = queryParams.UserCode;
                }
                if (queryParams.UserDisplayName != null)
                {
                    retDC.UserDisplayName = queryParams.UserDisplayName;
                }
                if (queryParams.DocumentReference != null)
                {
                    retDC.DocumentReference = queryParams.DocumentReference;
                }
                if (queryParams.DocumentUID != null)
                {
                    retDC.DocumentUID = queryParams.DocumentUID;
                }
                if (queryParams.DocumentType != null)
                {
                    retDC.DocumentType = Transform(queryParams.DocumentType);
                }
                if (queryParams.ActionTypeLogging != null)
                {
                    retDC.ActionTypeLogging = Transform(queryParams.ActionTypeLogging);
                }
                if (queryParams.Description != null)
                {
                    retDC.Description = queryParams.Description;
                }
                if (queryParams.LogDateFrom != null)
                {
                    retDC.LogDateFrom = queryParams.LogDateFrom;
                }
                if (queryParams.LogDateTo != null)
                {
                    retDC.LogDateTo = queryParams.LogDateTo;
                }
                if (queryParams.StartIdx != null)
                {
                    retDC.StartIdx = queryParams.StartIdx;
                }
                if (queryParams.EndIdx != null)
                {
                    retDC.EndIdx = queryParams.EndIdx;
                }
                if (queryParams.OrderParam != null)
                {
                    // Sort order goes back to the contract enum through the reverse
                    // LoggingSearchOrderParam overloads.
                    retDC.OrderParam = Transform(queryParams.OrderParam);
                }
                if (queryParams.GetAuditFields.HasValue)
                {
                    retDC.GetAuditFields = queryParams.GetAuditFields;
                }
            }

            return retDC;
        }

        #endregion

        #region Data Transfers: Input/Output: LoggingCUD

        /// <summary>
        /// Builds an EntityList from a create/update/delete list contract. The two Transform method
        /// groups bind, through the helper's delegate types, to the LoggingCreateDataContract and
        /// LoggingUpdateDataContract overloads above, so each element is rebuilt with the MarkOld
        /// rule of its shape.
        /// </summary>
        public static EntityList<Logging> Transform(LoggingCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<LoggingCUDListDataContract, LoggingCreateDataContract, LoggingUpdateDataContract, Logging>(dc, Transform, Transform);
        }

        /// <summary>
        /// The outgoing direction supplies only TransformToUpdateAttributeGroup as a converter, so
        /// every entity that the helper converts here goes out in the update shape, VersionNumber
        /// included.
        /// </summary>
        public static LoggingCUDListDataContract Transform(EntityList<Logging> list)
        {
            return TransformEntityListToCUDDataContractList<LoggingCUDListDataContract, LoggingCreateDataContract, LoggingUpdateDataContract, Logging>(list, TransformToUpdateAttributeGroup);
        }

        #endregion

        #region Data Transfers: Input/Output: VortalCertificateCUD

        /// <summary>
        /// Certificate version of the list intake: the two Transform method groups resolve to the
        /// create-contract and update-contract overloads by the generic arguments given.
        /// </summary>
        public static EntityList<VortalCertificate> Transform(VortalCertificateCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<VortalCertificateCUDListDataContract, VortalCertificateCreateDataContract, VortalCertificateUpdateDataContract, VortalCertificate>(dc, Transform, Transform);
        }

        /// <summary>
        /// Certificates go back out with only the update-shaped converter, as for log entries.
        /// </summary>
        public static VortalCertificateCUDListDataContract Transform(EntityList<VortalCertificate> list)
        {
            return TransformEntityListToCUDDataContractList<VortalCertificateCUDListDataContract, VortalCertificateCreateDataContract, VortalCertificateUpdateDataContract, VortalCertificate>(list, TransformToUpdateAttributeGroup);
        }

        #endregion

        #region Enumerations

        #region Enumerations: LoggingSearchOrderParamEnum

        /// <summary>
        /// Maps the contract sort order to the business enum by comparing each member in turn and
        /// returning the member of the same name. Because the mapping goes by name, not by a
        /// numeric cast, the two enums do not need matching underlying numbers. Any value not
        /// listed, such as an integer cast to the contract enum, falls through to the exception.
        /// </summary>
        public static LoggingSearchOrderParamEnum Transform(LoggingSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == LoggingSearchOrderParamDataContract.IdCIC)
            {
                return LoggingSearchOrderParamEnum.IdCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.IdCID)
            {
                return LoggingSearchOrderParamEnum.IdCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.UserCodeCIC)
            {
                return LoggingSearchOrderParamEnum.UserCodeCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.UserCodeCID)
            {
                return LoggingSearchOrderParamEnum.UserCodeCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.UserDisplayNameCIC)
            {
                return LoggingSearchOrderParamEnum.UserDisplayNameCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.UserDisplayNameCID)
            {
                return LoggingSearchOrderParamEnum.UserDisplayNameCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DocumentReferenceCIC)
            {
                return LoggingSearchOrderParamEnum.DocumentReferenceCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DocumentReferenceCID)
            {
                return LoggingSearchOrderParamEnum.DocumentReferenceCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DocumentUIDCIC)
            {
                return LoggingSearchOrderParamEnum.DocumentUIDCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DocumentUIDCID)
            {
                return LoggingSearchOrderParamEnum.DocumentUIDCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DocumentTypeCIC)
            {
                return LoggingSearchOrderParamEnum.DocumentTypeCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DocumentTypeCID)
            {
                return LoggingSearchOrderParamEnum.DocumentTypeCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.ActionTypeLoggingCIC)
            {
                return LoggingSearchOrderParamEnum.ActionTypeLoggingCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.ActionTypeLoggingCID)
            {
                return LoggingSearchOrderParamEnum.ActionTypeLoggingCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DescriptionCIC)
            {
                return LoggingSearchOrderParamEnum.DescriptionCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.DescriptionCID)
            {
                return LoggingSearchOrderParamEnum.DescriptionCID;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.LoggingDateTimeCIC)
            {
                return LoggingSearchOrderParamEnum.LoggingDateTimeCIC;
            }
            else if (enumDcValue == LoggingSearchOrderParamDataContract.LoggingDateTimeCID)
            {
                return LoggingSearchOrderParamEnum.LoggingDateTimeCID;
            }

            // Reached only for a value not matched above; the exception carries no message or
            // value.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null returns null, while a non-null value goes through the same
        /// member-by-member chain and throws for anything unlisted.
        /// </summary>
        public static LoggingSearchOrderParamEnum? Transform(LoggingSearchOrderParamDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == LoggingSearchOrderParamDataContract.IdCIC)
                {
                    return LoggingSearchOrderParamEnum.IdCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.IdCID)
                {
                    return LoggingSearchOrderParamEnum.IdCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.UserCodeCIC)
                {
                    return LoggingSearchOrderParamEnum.UserCodeCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.UserCodeCID)
                {
                    return LoggingSearchOrderParamEnum.UserCodeCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.UserDisplayNameCIC)
                {
                    return LoggingSearchOrderParamEnum.UserDisplayNameCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.UserDisplayNameCID)
                {
                    return LoggingSearchOrderParamEnum.UserDisplayNameCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DocumentReferenceCIC)
                {
                    return LoggingSearchOrderParamEnum.DocumentReferenceCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DocumentReferenceCID)
                {
                    return LoggingSearchOrderParamEnum.DocumentReferenceCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DocumentUIDCIC)
                {
                    return LoggingSearchOrderParamEnum.DocumentUIDCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DocumentUIDCID)
                {
                    return LoggingSearchOrderParamEnum.DocumentUIDCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DocumentTypeCIC)
                {
                    return LoggingSearchOrderParamEnum.DocumentTypeCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DocumentTypeCID)
                {
                    return LoggingSearchOrderParamEnum.DocumentTypeCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.ActionTypeLoggingCIC)
                {
                    return LoggingSearchOrderParamEnum.ActionTypeLoggingCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.ActionTypeLoggingCID)
                {
                    return LoggingSearchOrderParamEnum.ActionTypeLoggingCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DescriptionCIC)
                {
                    return LoggingSearchOrderParamEnum.DescriptionCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.DescriptionCID)
                {
                    return LoggingSearchOrderParamEnum.DescriptionCID;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.LoggingDateTimeCIC)
                {
                    return LoggingSearchOrderParamEnum.LoggingDateTimeCIC;
                }
                else if (enumDcValue.Value == LoggingSearchOrderParamDataContract.LoggingDateTimeCID)
                {
                    return LoggingSearchOrderParamEnum.LoggingDateTimeCID;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts a list of sort orders. A null or empty input returns null, not an empty list;
        /// for a list of three values the result holds three mapped values in the same order, with
        /// HasMoreEntities copied across. One unlisted value anywhere throws mid-loop, so no
        /// partial list comes back.
        /// </summary>
        public static CustomList<LoggingSearchOrderParamEnum> Transform(CustomListDataContract<LoggingSearchOrderParamDataContract> enumDcListValue)
        {
            CustomList<LoggingSearchOrderParamEnum> retList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retList = new CustomList<LoggingSearchOrderParamEnum>();
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (LoggingSearchOrderParamDataContract enumDcValue in enumDcListValue.Items)
                {
                    retList.Add(Transform(enumDcValue));
                }
            }
            return retList;
        }

        /// <summary>
        /// Business-to-contract sort order mapping by member name; unlisted values throw
        /// NotSupportedException.
        /// </summary>
        public static LoggingSearchOrderParamDataContract Transform(LoggingSearchOrderParamEnum enumValue)
        {
            if (enumValue == LoggingSearchOrderParamEnum.IdCIC)
            {
                return LoggingSearchOrderParamDataContract.IdCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.IdCID)
            {
                return LoggingSearchOrderParamDataContract.IdCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.UserCodeCIC)
            {
                return LoggingSearchOrderParamDataContract.UserCodeCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.UserCodeCID)
            {
                return LoggingSearchOrderParamDataContract.UserCodeCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.UserDisplayNameCIC)
            {
                return LoggingSearchOrderParamDataContract.UserDisplayNameCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.UserDisplayNameCID)
            {
                return LoggingSearchOrderParamDataContract.UserDisplayNameCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DocumentReferenceCIC)
            {
                return LoggingSearchOrderParamDataContract.DocumentReferenceCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DocumentReferenceCID)
            {
                return LoggingSearchOrderParamDataContract.DocumentReferenceCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DocumentUIDCIC)
            {
                return LoggingSearchOrderParamDataContract.DocumentUIDCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DocumentUIDCID)
            {
                return LoggingSearchOrderParamDataContract.DocumentUIDCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DocumentTypeCIC)
            {
                return LoggingSearchOrderParamDataContract.DocumentTypeCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DocumentTypeCID)
            {
                return LoggingSearchOrderParamDataContract.DocumentTypeCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.ActionTypeLoggingCIC)
            {
                return LoggingSearchOrderParamDataContract.ActionTypeLoggingCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.ActionTypeLoggingCID)
            {
                return LoggingSearchOrderParamDataContract.ActionTypeLoggingCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DescriptionCIC)
            {
                return LoggingSearchOrderParamDataContract.DescriptionCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.DescriptionCID)
            {
                return LoggingSearchOrderParamDataContract.DescriptionCID;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.LoggingDateTimeCIC)
            {
                return LoggingSearchOrderParamDataContract.LoggingDateTimeCIC;
            }
            else if (enumValue == LoggingSearchOrderParamEnum.LoggingDateTimeCID)
            {
                return LoggingSearchOrderParamDataContract.LoggingDateTimeCID;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form of the reverse mapping; null gives null and an unlisted non-null value
        /// throws.
        /// </summary>
        public static LoggingSearchOrderParamDataContract? Transform(LoggingSearchOrderParamEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == LoggingSearchOrderParamEnum.IdCIC)
                {
                    return LoggingSearchOrderParamDataContract.IdCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.IdCID)
                {
                    return LoggingSearchOrderParamDataContract.IdCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.UserCodeCIC)
                {
                    return LoggingSearchOrderParamDataContract.UserCodeCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.UserCodeCID)
                {
                    return LoggingSearchOrderParamDataContract.UserCodeCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.UserDisplayNameCIC)
                {
                    return LoggingSearchOrderParamDataContract.UserDisplayNameCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.UserDisplayNameCID)
                {
                    return LoggingSearchOrderParamDataContract.UserDisplayNameCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DocumentReferenceCIC)
                {
                    return LoggingSearchOrderParamDataContract.DocumentReferenceCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DocumentReferenceCID)
                {
                    return LoggingSearchOrderParamDataContract.DocumentReferenceCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DocumentUIDCIC)
                {
                    return LoggingSearchOrderParamDataContract.DocumentUIDCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DocumentUIDCID)
                {
                    return LoggingSearchOrderParamDataContract.DocumentUIDCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DocumentTypeCIC)
                {
                    return LoggingSearchOrderParamDataContract.DocumentTypeCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DocumentTypeCID)
                {
                    return LoggingSearchOrderParamDataContract.DocumentTypeCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.ActionTypeLoggingCIC)
                {
                    return LoggingSearchOrderParamDataContract.ActionTypeLoggingCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.ActionTypeLoggingCID)
                {
                    return LoggingSearchOrderParamDataContract.ActionTypeLoggingCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DescriptionCIC)
                {
                    return LoggingSearchOrderParamDataContract.DescriptionCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.DescriptionCID)
                {
                    return LoggingSearchOrderParamDataContract.DescriptionCID;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.LoggingDateTimeCIC)
                {
                    return LoggingSearchOrderParamDataContract.LoggingDateTimeCIC;
                }
                else if (enumValue.Value == LoggingSearchOrderParamEnum.LoggingDateTimeCID)
                {
                    return LoggingSearchOrderParamDataContract.LoggingDateTimeCID;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Reverse list mapping with the same null-for-null-or-empty rule. The contract's Items
        /// list has to be created before the loop, since values are added to Items rather than to
        /// the contract itself.
        /// </summary>
        public static CustomListDataContract<LoggingSearchOrderParamDataContract> Transform(CustomList<LoggingSearchOrderParamEnum> enumList)
        {
            CustomListDataContract<LoggingSearchOrderParamDataContract> retDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                retDc = new CustomListDataContract<LoggingSearchOrderParamDataContract>();
                retDc.Items = new CustomList<LoggingSearchOrderParamDataContract>();
                retDc.HasMoreEntities = enumList.HasMoreEntities;
                foreach (LoggingSearchOrderParamEnum enumValue in enumList)
                {
                    retDc.Items.Add(Transform(enumValue));
                }
            }
            return retDc;
        }

        #endregion

        #region Enumerations: DocumentTypeEnum

        /// <summary>
        /// Maps the contract document type to the business enum member of the same name by a chain
        /// of comparisons; any unlisted value ends in NotSupportedException. Every entity, query
        /// and input mapper above that touches DocumentType depends on this chain and its reverse
        /// below.
        /// </summary>
        public static DocumentTypeEnum Transform(DocumentTypeDataContract enumDcValue)
        {
            if (enumDcValue == DocumentTypeDataContract.Specific)
            {
                return DocumentTypeEnum.Specific;
            }
            else if (enumDcValue == DocumentTypeDataContract.ModelaA)
            {
                return DocumentTypeEnum.ModelaA;
            }
            else if (enumDcValue == DocumentTypeDataContract.ModelaB)
            {
                return DocumentTypeEnum.ModelaB;
            }
            else if (enumDcValue == DocumentTypeDataContract.ModelaC)
            {
                return DocumentTypeEnum.ModelaC;
            }
            else if (enumDcValue == DocumentTypeDataContract.CI)
            {
                return DocumentTypeEnum.CI;
            }
            else if (enumDcValue == DocumentTypeDataContract.MateriaPrima)
            {
                return DocumentTypeEnum.MateriaPrima;
            }
            else if (enumDcValue == DocumentTypeDataContract.FacturisteTaxaUE)
            {
                return DocumentTypeEnum.FacturisteTaxaUE;
            }
            else if (enumDcValue == DocumentTypeDataContract.FacturisteTaxaNacional)
            {
                return DocumentTypeEnum.FacturisteTaxaNacional;
            }
            else if (enumDcValue == DocumentTypeDataContract.MiniIVA)
            {
                return DocumentTypeEnum.MiniIVA;
            }
            else if (enumDcValue == DocumentTypeDataContract.AdquirenteTaxaUE)
            {
                return DocumentTypeEnum.AdquirenteTaxaUE;
            }
            else if (enumDcValue == DocumentTypeDataContract.AdquirenteTaxaNacional)
            {
                return DocumentTypeEnum.AdquirenteTaxaNacional;
            }
            else if (enumDcValue == DocumentTypeDataContract.Empreiteiro3Pais)
            {
                return DocumentTypeEnum.Empreiteiro3Pais;
            }
            else if (enumDcValue == DocumentTypeDataContract.Construcao)
            {
                return DocumentTypeEnum.Construcao;
            }

            // Reached only for a document type value not matched above; the exception carries no
            // message.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null returns null, and any other value must match one of the listed
        /// members or the method throws.
        /// </summary>
        public static DocumentTypeEnum? Transform(DocumentTypeDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == DocumentTypeDataContract.Specific)
                {
                    return DocumentTypeEnum.Specific;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.ModelaA)
                {
                    return DocumentTypeEnum.ModelaA;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.ModelaB)
                {
                    return DocumentTypeEnum.ModelaB;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.ModelaC)
                {
                    return DocumentTypeEnum.ModelaC;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.CI)
                {
                    return DocumentTypeEnum.CI;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.MateriaPrima)
                {
                    return DocumentTypeEnum.MateriaPrima;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.FacturisteTaxaUE)
                {
                    return DocumentTypeEnum.FacturisteTaxaUE;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.FacturisteTaxaNacional)
                {
                    return DocumentTypeEnum.FacturisteTaxaNacional;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.MiniIVA)
                {
                    return DocumentTypeEnum.MiniIVA;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.AdquirenteTaxaUE)
                {
                    return DocumentTypeEnum.AdquirenteTaxaUE;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.AdquirenteTaxaNacional)
                {
                    return DocumentTypeEnum.AdquirenteTaxaNacional;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.Empreiteiro3Pais)
                {
                    return DocumentTypeEnum.Empreiteiro3Pais;
                }
                else if (enumDcValue.Value == DocumentTypeDataContract.Construcao)
                {
                    return DocumentTypeEnum.Construcao;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts a list of document types; a null or empty list gives null, and HasMoreEntities
        /// is copied before the elements are mapped in order.
        /// </summary>
        public static CustomList<DocumentTypeEnum> Transform(CustomListDataContract<DocumentTypeDataContract> enumDcListValue)
        {
            CustomList<DocumentTypeEnum> retList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retList = new CustomList<DocumentTypeEnum>();
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (DocumentTypeDataContract enumDcValue in enumDcListValue.Items)
                {
                    retList.Add(Transform(enumDcValue));
                }
            }
            return retList;
        }

        /// <summary>
        /// Business-to-contract document type mapping by member name; an unlisted value throws
        /// NotSupportedException.
        /// </summary>
        public static DocumentTypeDataContract Transform(DocumentTypeEnum enumValue)
        {
            if (enumValue == DocumentTypeEnum.Specific)
            {
                return DocumentTypeDataContract.Specific;
            }
            else if (enumValue == DocumentTypeEnum.ModelaA)
            {
                return DocumentTypeDataContract.ModelaA;
            }
            else if (enumValue == DocumentTypeEnum.ModelaB)
            {
                return DocumentTypeDataContract.ModelaB;
            }
            else if (enumValue == DocumentTypeEnum.ModelaC)
            {
                return DocumentTypeDataContract.ModelaC;
            }
            else if (enumValue == DocumentTypeEnum.CI)
            {
                return DocumentTypeDataContract.CI;
            }
            else if (enumValue == DocumentTypeEnum.MateriaPrima)
            {
                return DocumentTypeDataContract.MateriaPrima;
            }
            else if (enumValue == DocumentTypeEnum.FacturisteTaxaUE)
            {
                return DocumentTypeDataContract.FacturisteTaxaUE;
            }
            else if (enumValue == DocumentTypeEnum.FacturisteTaxaNacional)
            {
                return DocumentTypeDataContract.FacturisteTaxaNacional;
            }
            else if (enumValue == DocumentTypeEnum.MiniIVA)
            {
                return DocumentTypeDataContract.MiniIVA;
            }
            else if (enumValue == DocumentTypeEnum.AdquirenteTaxaUE)
            {
                return DocumentTypeDataContract.AdquirenteTaxaUE;
            }
            else if (enumValue == DocumentTypeEnum.AdquirenteTaxaNacional)
            {
                return DocumentTypeDataContract.AdquirenteTaxaNacional;
            }
            else if (enumValue == DocumentTypeEnum.Empreiteiro3Pais)
            {
                return DocumentTypeDataContract.Empreiteiro3Pais;
            }
            else if (enumValue == DocumentTypeEnum.Construcao)
            {
                return DocumentTypeDataContract.Construcao;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse form; null stays null and unlisted values throw.
        /// </summary>
        public static DocumentTypeDataContract? Transform(DocumentTypeEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == DocumentTypeEnum.Specific)
                {
                    return DocumentTypeDataContract.Specific;
                }
                else if (enumValue.Value == DocumentTypeEnum.ModelaA)
                {
                    return DocumentTypeDataContract.ModelaA;
                }
                else if (enumValue.Value == DocumentTypeEnum.ModelaB)
                {
                    return DocumentTypeDataContract.ModelaB;
                }
                else if (enumValue.Value == DocumentTypeEnum.ModelaC)
                {
                    return DocumentTypeDataContract.ModelaC;
                }
                else if (enumValue.Value == DocumentTypeEnum.CI)
                {
                    return DocumentTypeDataContract.CI;
                }
                else if (enumValue.Value == DocumentTypeEnum.MateriaPrima)
                {
                    return DocumentTypeDataContract.MateriaPrima;
                }
                else if (enumValue.Value == DocumentTypeEnum.FacturisteTaxaUE)
                {
                    return DocumentTypeDataContract.FacturisteTaxaUE;
                }
                else if (enumValue.Value == DocumentTypeEnum.FacturisteTaxaNacional)
                {
                    return DocumentTypeDataContract.FacturisteTaxaNacional;
                }
                else if (enumValue.Value == DocumentTypeEnum.MiniIVA)
                {
                    return DocumentTypeDataContract.MiniIVA;
                }
                else if (enumValue.Value == DocumentTypeEnum.AdquirenteTaxaUE)
                {
                    return DocumentTypeDataContract.AdquirenteTaxaUE;
                }
                else if (enumValue.Value == DocumentTypeEnum.AdquirenteTaxaNacional)
                {
                    return DocumentTypeDataContract.AdquirenteTaxaNacional;
                }
                else if (enumValue.Value == DocumentTypeEnum.Empreiteiro3Pais)
                {
                    return DocumentTypeDataContract.Empreiteiro3Pais;
                }
                else if (enumValue.Value == DocumentTypeEnum.Construcao)
                {
                    return DocumentTypeDataContract.Construcao;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Reverse list mapping: null or empty gives null, otherwise Items is created first and
        /// each value appended in order.
        /// </summary>
        public static CustomListDataContract<DocumentTypeDataContract> Transform(CustomList<DocumentTypeEnum> enumList)
        {
            CustomListDataContract<DocumentTypeDataContract> retDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                retDc = new CustomListDataContract<DocumentTypeDataContract>();
                retDc.Items = new CustomList<DocumentTypeDataContract>();
                retDc.HasMoreEntities = enumList.HasMoreEntities;
                foreach (DocumentTypeEnum enumValue in enumList)
                {
                    retDc.Items.Add(Transform(enumValue));
                }
            }
            return retDc;
        }

        #endregion

        #region Enumerations: ActionTypeLoggingEnum

        /// <summary>
        /// Maps the contract action type to the business enum by member name. Because the log
        /// entity mappers convert ActionTypeLogging without a null guard, this chain and its
        /// reverse decide whether a whole log conversion succeeds or throws NotSupportedException.
        /// </summary>
        public static ActionTypeLoggingEnum Transform(ActionTypeLoggingDataContract enumDcValue)
        {
            if (enumDcValue == ActionTypeLoggingDataContract.Created)
            {
                return ActionTypeLoggingEnum.Created;
            }
            else if (enumDcValue == ActionTypeLoggingDataContract.UpdateRequest)
            {
                return ActionTypeLoggingEnum.UpdateRequest;
            }
            else if (enumDcValue == ActionTypeLoggingDataContract.Generated)
            {
                return ActionTypeLoggingEnum.Generated;
            }
            else if (enumDcValue == ActionTypeLoggingDataContract.Revoked)
            {
                return ActionTypeLoggingEnum.Revoked;
            }
            else if (enumDcValue == ActionTypeLoggingDataContract.Renewed)
            {
                return ActionTypeLoggingEnum.Renewed;
            }
            else if (enumDcValue == ActionTypeLoggingDataContract.Replaced)
            {
                return ActionTypeLoggingEnum.Replaced;
            }
            else if (enumDcValue == ActionTypeLoggingDataContract.GetInformation)
            {
                return ActionTypeLoggingEnum.GetInformation;
            }
            else if (enumDcValue == ActionTypeLoggingDataContract.SignatureRequest)
            {
                return ActionTypeLoggingEnum.SignatureRequest;
            }

            // Reached only for an action type not matched above.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable form: null returns null; non-null values follow the same chain and throw when
        /// unlisted.
        /// </summary>
        public static ActionTypeLoggingEnum? Transform(ActionTypeLoggingDataContract? enumDcValue)
        {
            if (enumDcValue != null)
            {
                if (enumDcValue.Value == ActionTypeLoggingDataContract.Created)
                {
                    return ActionTypeLoggingEnum.Created;
                }
                else if (enumDcValue.Value == ActionTypeLoggingDataContract.UpdateRequest)
                {
                    return ActionTypeLoggingEnum.UpdateRequest;
                }
                else if (enumDcValue.Value == ActionTypeLoggingDataContract.Generated)
                {
                    return ActionTypeLoggingEnum.Generated;
                }
                else if (enumDcValue.Value == ActionTypeLoggingDataContract.Revoked)
                {
                    return ActionTypeLoggingEnum.Revoked;
                }
                else if (enumDcValue.Value == ActionTypeLoggingDataContract.Renewed)
                {
                    return ActionTypeLoggingEnum.Renewed;
                }
                else if (enumDcValue.Value == ActionTypeLoggingDataContract.Replaced)
                {
                    return ActionTypeLoggingEnum.Replaced;
                }
                else if (enumDcValue.Value == ActionTypeLoggingDataContract.GetInformation)
                {
                    return ActionTypeLoggingEnum.GetInformation;
                }
                else if (enumDcValue.Value == ActionTypeLoggingDataContract.SignatureRequest)
                {
                    return ActionTypeLoggingEnum.SignatureRequest;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// List form: null or empty input gives null; otherwise each action is mapped in order and
        /// HasMoreEntities is copied.
        /// </summary>
        public static CustomList<ActionTypeLoggingEnum> Transform(CustomListDataContract<ActionTypeLoggingDataContract> enumDcListValue)
        {
            CustomList<ActionTypeLoggingEnum> retList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                retList = new CustomList<ActionTypeLoggingEnum>();
                retList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (ActionTypeLoggingDataContract enumDcValue in enumDcListValue.Items)
                {
                    retList.Add(Transform(enumDcValue));
                }
            }
            return retList;
        }

        /// <summary>
        /// Business-to-contract action type mapping by member name; unlisted values throw
        /// NotSupportedException.
        /// </summary>
        public static ActionTypeLoggingDataContract Transform(ActionTypeLoggingEnum enumValue)
        {
            if (enumValue == ActionTypeLoggingEnum.Created)
            {
                return ActionTypeLoggingDataContract.Created;
            }
            else if (enumValue == ActionTypeLoggingEnum.UpdateRequest)
            {
                return ActionTypeLoggingDataContract.UpdateRequest;
            }
            else if (enumValue == ActionTypeLoggingEnum.Generated)
            {
                return ActionTypeLoggingDataContract.Generated;
            }
            else if (enumValue == ActionTypeLoggingEnum.Revoked)
            {
                return ActionTypeLoggingDataContract.Revoked;
            }
            else if (enumValue == ActionTypeLoggingEnum.Renewed)
            {
                return ActionTypeLoggingDataContract.Renewed;
            }
            else if (enumValue == ActionTypeLoggingEnum.Replaced)
            {
                return ActionTypeLoggingDataContract.Replaced;
            }
            else if (enumValue == ActionTypeLoggingEnum.GetInformation)
            {
                return ActionTypeLoggingDataContract.GetInformation;
            }
            else if (enumValue == ActionTypeLoggingEnum.SignatureRequest)
            {
                return ActionTypeLoggingDataContract.SignatureRequest;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Nullable reverse form; null stays null and an unlisted value throws.
        /// </summary>
        public static ActionTypeLoggingDataContract? Transform(ActionTypeLoggingEnum? enumValue)
        {
            if (enumValue != null)
            {
                if (enumValue.Value == ActionTypeLoggingEnum.Created)
                {
                    return ActionTypeLoggingDataContract.Created;
                }
                else if (enumValue.Value == ActionTypeLoggingEnum.UpdateRequest)
                {
                    return ActionTypeLoggingDataContract.UpdateRequest;
                }
                else if (enumValue.Value == ActionTypeLoggingEnum.Generated)
                {
                    return ActionTypeLoggingDataContract.Generated;
                }
                else if (enumValue.Value == ActionTypeLoggingEnum.Revoked)
                {
                    return ActionTypeLoggingDataContract.Revoked;
                }
                else if (enumValue.Value == ActionTypeLoggingEnum.Renewed)
                {
                    return ActionTypeLoggingDataContract.Renewed;
                }
                else if (enumValue.Value == ActionTypeLoggingEnum.Replaced)
                {
                    return ActionTypeLoggingDataContract.Replaced;
                }
                else if (enumValue.Value == ActionTypeLoggingEnum.GetInformation)
                {
                    return ActionTypeLoggingDataContract.GetInformation;
                }
                else if (enumValue.Value == ActionTypeLoggingEnum.SignatureRequest)
                {
                    return ActionTypeLoggingDataContract.SignatureRequest;
                }

                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Reverse list mapping for action types: null or empty gives null, otherwise a fresh Items
        /// list is filled in the order of the input.
        /// </summary>
        public static CustomListDataContract<ActionTypeLoggingDataContract> Transform(CustomList<ActionTypeLoggingEnum> enumList)
        {
            CustomListDataContract<ActionTypeLoggingDataContract> retDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                retDc = new CustomListDataContract<ActionTypeLoggingDataContract>();
                retDc.Items = new CustomList<ActionTypeLoggingDataContract>();
                retDc.HasMoreEntities = enumList.HasMoreEntities;
                foreach (ActionTypeLoggingEnum enumValue in enumList)
                {
                    retDc.Items.Add(Transform(enumValue));
                }
            }
            return retDc;
        }

        #endregion

        #endregion

        #endregion

    }
}
