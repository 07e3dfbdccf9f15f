/*
 * Holds one requestor description (a vehicle role that is always present, plus five optional
 * parts) and converts it between objects, the bit-packed PER form and the XML form (XER), with a
 * readable value-notation dump for diagnostics. The encoder and decoder of each form walk the
 * fields in one fixed order: role, subrole, request, iso3883, hpmsType, regional. The PER decoder
 * depends on that order and on the presence bitmap the encoder writes first. The regional part
 * pairs a region number with an open-type payload whose concrete type is looked up in the shared
 * Reg_RequestorType object set, both in Validate and while decoding. Every method nests try/catch
 * blocks that add field context to an exception and rethrow it, so a failure reports the path from
 * the whole value down to the bad field.
 */
using System;

using Lanviria.Asn1;

namespace ITS_Application.DSRC
{
	/// <summary>
	/// A null nullable property means the matching optional component is absent. Equals,
	/// GetHashCode, Validate, the printer and both codecs all read null that way and skip the
	/// field. The DataContract attributes serve the .NET data-contract serializer only; the ASN.1
	/// codecs below ignore them and use their own field order.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="DSRC", Name="RequestorType")]
	public class RequestorType : BaseType
	{
		/// <summary>
		/// The only mandatory component. It is not nullable, so a never-set instance still carries
		/// the enum's default zero value, and that value is encoded and compared like any other.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="role", IsRequired=true)]
		public ITS_Application.DSRC. BasicVehicleRole role { get; set; }

		/// <summary>
		/// Optional. Validate accepts only underlying values 0..15, and the PER codec encodes it
		/// against a fixed enum table that has no extension part.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="subrole")]
		public ITS_Application.DSRC. RequestSubRole? subrole { get; set; }

		/// <summary>
		/// Optional, with the same 0..15 limit in Validate as subrole and its own fixed PER enum
		/// table.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="request")]
		public ITS_Application.DSRC. RequestImportanceLevel? request { get; set; }

		/// <summary>
		/// Held as a plain int even though the ASN.1 type allows only 0..255. PER writes it as one
		/// octet, and XER writes it as a number. The value-notation printer shows names for 0..40
		/// and numbers above that.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="iso3883")]
		public int? iso3883 { get; set; }

		/// <summary>
		/// Optional. Like role, it is encoded in PER with an extension table, so a decoder can keep
		/// values it does not know rather than failing.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="hpmsType")]
		public ITS_Application.DSRC. VehicleType? hpmsType { get; set; }

		/// <summary>
		/// The regional extension: a region number and a payload whose ASN.1 type depends on that
		/// number. The Reg_RequestorType object set maps each allowed regionId to a payload type.
		/// </summary>
		[Serializable]
		[System.Runtime.Serialization.DataContract(Namespace="DSRC")]
		public class regionalType
		{
			/// <summary>
			/// Validate and the PER encoder both require 0..255. Validate also requires the id to
			/// appear in Reg_RequestorType.
			/// </summary>
			[System.Runtime.Serialization.DataMember(Name="regionId", IsRequired=true)]
			public int regionId { get; set; }

			/// <summary>
			/// The payload. It may carry raw Encoded bytes, a Decoded object, or both. Validate
			/// rejects an instance where both are null.
			/// </summary>
			[System.Runtime.Serialization.DataMember(Name="regExtValue", IsRequired=true)]
			public Lanviria.Asn1.OpenType regExtValue { get; set; }

			/// <summary>
			/// Two instances are equal when they have exactly the same runtime type (a subclass
			/// never equals its base), the same regionId, and regExtValue values that are both null
			/// or equal under OpenType.Equals.
			/// </summary>
			public override bool Equals(object  right)
			{
			    if (right == null) {
			        return false;
			    }
			    if (object.ReferenceEquals(this, right)) {
			        return true;
			    }
			    if (GetType() != right.GetType()) {
			        return false;
			    }
			    // The GetType comparison above guarantees this cast succeeds, so o is never null
			    // here.
			    ITS_Application.DSRC.RequestorType.regionalType o = right as ITS_Application.DSRC.RequestorType.regionalType;
			    if (regionId != o.regionId) {
			        return false;
			    }
			    // Null handling is symmetric. A non-null value is compared with Equals, and a null
			    // one only matches a null on the other side.
			    if (regExtValue != null) {
			        if (!regExtValue.Equals(o.regExtValue)) {
			            return false;
			        }
			    }
			    else if (o.regExtValue != null) {
			        return false;
			    }
			    return true;
			}

			/// <summary>
			/// Starts from the type's hash so instances of different types tend to differ, then
			/// XORs in the fields. A null regExtValue contributes nothing, so two instances with
			/// the same regionId and no payload hash alike, which matches Equals treating them as
			/// equal.
			/// </summary>
			public override int GetHashCode()
			{
			    int ret = GetType().GetHashCode();
			    ret = ret ^ regionId.GetHashCode();
			    if (regExtValue != null) {
			        ret = ret ^ regExtValue.GetHashCode();
			    }
			    return ret;
			}
		}

		/// <summary>
		/// Optional. It is bit 0x8 of the PER presence bitmap and the last field in every codec.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="regional")]
		public ITS_Application.DSRC.RequestorType.regionalType regional { get; set; }

		/// <summary>
		/// Compares field by field in declaration order and returns false at the first difference.
		/// For example, two values with the same role where one has subrole = null and the other
		/// subrole = requestSubRole1 fail at the subrole check, and the later fields are never
		/// examined.
		/// </summary>
		public override bool Equals(object  right)
		{
		    if (right == null) {
		        return false;
		    }
		    if (object.ReferenceEquals(this, right)) {
		        return true;
		    }
		    if (GetType() != right.GetType()) {
		        return false;
		    }
		    // Safe after the exact-type check above; o cannot be null.
		    ITS_Application.DSRC.RequestorType o = right as ITS_Application.DSRC.RequestorType;
		    if (role != o.role) {
		        return false;
		    }
		    // subrole.Equals boxes the other side's nullable, so two present values compare by
		    // enum value. The else branch covers this side absent and the other present.
		    if (subrole != null) {
		        if (!subrole.Equals(o.subrole)) {
		            return false;
		        }
		    }
		    else if (o.subrole != null) {
		        return false;
		    }
		    if (request != null) {
		        if (!request.Equals(o.request)) {
		            return false;
		        }
		    }
		    else if (o.request != null) {
		        return false;
		    }
		    // The same absent/present rule applies to the optional int: 7 equals 7, null equals
		    // null, and 7 never equals null.
		    if (iso3883 != null) {
		        if (!iso3883.Equals(o.iso3883)) {
		            return false;
		        }
		    }
		    else if (o.iso3883 != null) {
		        return false;
		    }
		    if (hpmsType != null) {
		        if (!hpmsType.Equals(o.hpmsType)) {
		            return false;
		        }
		    }
		    else if (o.hpmsType != null) {
		        return false;
		    }
		    // regional is compared through regionalType.Equals, so two separately built regional
		    // objects with the same content count as equal.
		    if (regional != null) {
		        if (!regional.Equals(o.regional)) {
		            return false;
		        }
		    }
		    else if (o.regional != null) {
		        return false;
		    }
		    return true;
		}

		/// <summary>
		/// XORs the type hash with each field's hash. Absent optional fields are skipped. Equal
		/// instances have equal fields, so they produce the same result. XOR ignores order, so
		/// swapping values between fields of the same type can also collide.
		/// </summary>
		public override int GetHashCode()
		{
		    int ret = GetType().GetHashCode();
		    ret = ret ^ role.GetHashCode();
		    if (subrole != null) {
		        ret = ret ^ subrole.GetHashCode();
		    }
		    if (request != null) {
		        ret = ret ^ request.GetHashCode();
		    }
		    if (iso3883 != null) {
		        ret = ret ^ iso3883.GetHashCode();
		    }
		    if (hpmsType != null) {
		        ret = ret ^ hpmsType.GetHashCode();
		    }
		    if (regional != null) {
		        ret = ret ^ regional.GetHashCode();
		    }
		    return ret;
		}

		/// <summary>
		/// Returns the fixed ASN.1 type name for this class, the same string the error-context
		/// calls below use for the outermost level.
		/// </summary>
		public override string GetAsn1TypeName()
		{
		    return "RequestorType";
		}

		/// <summary>
		/// Checks the value constraints the codecs rely on. Enum ranges apply to subrole and
		/// request, the 0..255 range to iso3883 and regionId, and the table and relation
		/// constraints to the regional payload. Each check throws an ASN.1 exception, and the
		/// nested catch blocks add context on the way out, innermost first, so the message traces
		/// from the field up to RequestorType.
		/// </summary>
		public override void Validate()
		{
			// The outermost try adds the RequestorType context last, after every field-level
			// handler has added its own.
			try {
			    try {
			        if (subrole != null) {
			            ITS_Application.DSRC.RequestSubRole val = subrole.Value;
			            // Casting to uint turns any negative value into a large number, so one
			            // comparison covers both ends of 0..15. For example, -1 becomes
			            // 4294967295, which is greater than 15 and is rejected; 15 passes and 16
			            // fails.
			            if (((uint)((int)val)) > 15u) {
			                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			            }
			        }
			    } catch (Exception ex) {
			        // A bare throw after AppendContext rethrows the same exception object with its
			        // stack trace intact; only the context grows.
			        Asn1Exception.AppendContext(ex, "subrole.Value", "RequestSubRole", "subrole", "RequestSubRole", false);
			        throw;
			    }
			    try {
			        if (request != null) {
			            ITS_Application.DSRC.RequestImportanceLevel val = request.Value;
			            // Same single-comparison range test as subrole, applied to the importance
			            // level.
			            if (((uint)((int)val)) > 15u) {
			                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			            }
			        }
			    } catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "request.Value", "RequestImportanceLevel", "request", "RequestImportanceLevel", false);
			        throw;
			    }
			    try {
			        if (iso3883 != null) {
			            // iso3883 must lie in 0..255. For example, 255 passes, while 256 and -1
			            // each throw a value-range error.
			            if (iso3883.Value < ((System.Int32)0)) {
			                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			            }
			            if (iso3883.Value > ((System.Int32)255)) {
			                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			            }
			        }
			    } catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "iso3883.Value", "int", "iso3883", "Iso3833VehicleType", false);
			        throw;
			    }
			    try {
			        if (hpmsType != null) {
			            ITS_Application.DSRC.VehicleType val = hpmsType.Value;
			        }
			    } catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "hpmsType.Value", "VehicleType", "hpmsType", "VehicleType", false);
			        throw;
			    }
			    try {
			        if (regional != null) {
			            try {
			                // regionId is checked first against 0..255, then against the object
			                // set. An out-of-range id fails with a range error before the table is
			                // searched.
			                if (regional . regionId < ((System.Int32)0)) {
			                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			                }
			                if (regional . regionId > ((System.Int32)255)) {
			                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			                }
			                // Table constraint: some entry in Reg_RequestorType must have this id.
			                // The scan stops at the first match. If the set has no entries, every
			                // regional value fails here.
			                bool _tableValid = false;
			                foreach (REG_EXT_ID_AND_TYPE r in ITS_Application.REGION.ObjectSets.Reg_RequestorType) {
			                        if (r.id == regional . regionId) {
			                            _tableValid = true;
			                            break;
			                        }
			                }
			                if (_tableValid == false) {
			                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
			                }
			            } catch (Exception ex) {
			                // Context added here names regionId. The catch around the whole
			                // regional block then adds "regional", and the outermost catch adds
			                // "RequestorType".
			                Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
			                throw;
			            }
			            try {
			                // A regional part with no payload object is rejected outright. This
			                // check runs before the Encoded/Decoded test, which would otherwise
			                // dereference null.
			                if (regional . regExtValue == null) {
			                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
			                }
			                // An OpenType that carries neither raw bytes nor a decoded object has
			                // nothing to encode, so it fails with a bad-pointer error.
			                if (regional . regExtValue.Encoded == null
			                    && regional . regExtValue.Decoded == null) {
			                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
			                }
			                // Only a decoded payload can be checked further. It is validated
			                // recursively first, so its own errors surface before the relation
			                // check. A payload held only as raw Encoded bytes skips both checks.
			                if (regional . regExtValue.Decoded != null) {
			                    ((BaseType) regional . regExtValue.Decoded) .Validate();
			                    // Component relation: the decoded object's runtime type must equal
			                    // the type that the entry with the same id creates. For example,
			                    // if id 1 maps to type X but Decoded holds a Y, no entry matches
			                    // both the type and the id, and a componentRelation error is
			                    // thrown.
			                    bool _relationValid = false;
			                    foreach (REG_EXT_ID_AND_TYPE r in ITS_Application.REGION.ObjectSets.Reg_RequestorType) {
			                        if (regional . regExtValue.Decoded.GetType() == r.Type.GetInstanceType() 
			                                && r.id == regional . regionId) {
			                            _relationValid = true;
			                            break;
			                        }
			                    }
			                    if (_relationValid == false) {
			                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
			                    }
			                }
			            } catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
			                throw;
			            }
			        }
			    } catch (Exception ex) {
			        // Wraps all regional errors, from both the regionId and the regExtValue
			        // checks, with the "regional" SEQUENCE context.
			        Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE", false);
			        throw;
			    }
			}
			catch (Exception ex) {
			    Asn1Exception.AppendContext(ex, "", "RequestorType", null, "RequestorType", false);
			    throw;
			}
		}

		/// <summary>
		/// Builds a new RequestorType. The enum and int fields are value types, so plain assignment
		/// gives the copy its own values.
		/// </summary>
		public override object Copy()
		{
		    ITS_Application.DSRC.RequestorType copy = new ITS_Application.DSRC.RequestorType();
		    copy.role = this.role;
		    copy.subrole = this.subrole;
		    copy.request = this.request;
		    copy.iso3883 = this.iso3883;
		    copy.hpmsType = this.hpmsType;
		    // An absent regional stays absent. A present one becomes a new regionalType, so later
		    // changes to the copy's regionId do not reach the source.
		    if (this.regional == null) {
		        copy.regional = null;
		    }
		    else {
		        ITS_Application.DSRC.RequestorType.regionalType tmn1;
		        tmn1 = new ITS_Application.DSRC.RequestorType.regionalType();
		        tmn1.regionId = this.regional . regionId;
		        // The payload is passed through CopyUtil.CopyOpenType rather than assigned
		        // directly, so the new regionalType does not take the source's OpenType reference
		        // as is.
		        tmn1.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(this.regional . regExtValue);
		        copy.regional = tmn1;
		    }
		    return copy;
		}

		/// <summary>
		/// Writes the value in ASN.1 value notation: a constructed value with "name value" pairs.
		/// Each optional field is written only when present and is preceded by a comma and newline.
		/// It is meant for display and logs; no decoder in this class reads it back.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
			    // Opens the outer constructed value. The matching EndConstructedValue at the end
			    // closes it after the last present field.
			    prt.BeginConstructedValue();
			    prt.WriteLine();
			    prt.Write("role ");
			    // Enum members print under their ASN.1 identifiers. The C# member none_unknown
			    // prints as "none-unknown" because the ASN.1 name has a hyphen. Any value outside
			    // the named members prints as its integer instead of failing.
			    switch (this.role) {
			        case ITS_Application.DSRC.BasicVehicleRole.basicVehicle:
			            prt.Write("basicVehicle");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.publicTransport:
			            prt.Write("publicTransport");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.specialTransport:
			            prt.Write("specialTransport");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.dangerousGoods:
			            prt.Write("dangerousGoods");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.roadWork:
			            prt.Write("roadWork");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.roadRescue:
			            prt.Write("roadRescue");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.emergency:
			            prt.Write("emergency");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.safetyCar:
			            prt.Write("safetyCar");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.none_unknown:
			            prt.Write("none-unknown");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.truck:
			            prt.Write("truck");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.motorcycle:
			            prt.Write("motorcycle");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.roadSideSource:
			            prt.Write("roadSideSource");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.police:
			            prt.Write("police");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.fire:
			            prt.Write("fire");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.ambulance:
			            prt.Write("ambulance");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.dot:
			            prt.Write("dot");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.transit:
			            prt.Write("transit");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.slowMoving:
			            prt.Write("slowMoving");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.stopNgo:
			            prt.Write("stopNgo");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.cyclist:
			            prt.Write("cyclist");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.pedestrian:
			            prt.Write("pedestrian");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.nonMotorized:
			            prt.Write("nonMotorized");
			            break;
			        case ITS_Application.DSRC.BasicVehicleRole.military:
			            prt.Write("military");
			            break;
			        default:
			            prt.Write((int)this.role);
			            break;
			    }
			    // The separator is written only when the field follows, so an instance with just a
			    // role prints one pair and no trailing comma.
			    if (subrole != null) {
			        prt.WriteLine(",");
			        prt.Write("subrole ");
			        // The value is copied out of the nullable once and switched on. The default
			        // branch prints the raw integer, for example 16 prints as "16".
			        ITS_Application.DSRC.RequestSubRole tmn2 = subrole.Value;
			        switch (tmn2) {
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRoleUnKnown:
			            prt.Write("requestSubRoleUnKnown");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole1:
			            prt.Write("requestSubRole1");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole2:
			            prt.Write("requestSubRole2");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole3:
			            prt.Write("requestSubRole3");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole4:
			            prt.Write("requestSubRole4");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole5:
			            prt.Write("requestSubRole5");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole6:
			            prt.Write("requestSubRole6");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole7:
			            prt.Write("requestSubRole7");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole8:
			            prt.Write("requestSubRole8");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole9:
			            prt.Write("requestSubRole9");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole10:
			            prt.Write("requestSubRole10");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole11:
			            prt.Write("requestSubRole11");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole12:
			            prt.Write("requestSubRole12");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole13:
			            prt.Write("requestSubRole13");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRole14:
			            prt.Write("requestSubRole14");
			            break;
			        case global::ITS_Application.DSRC.RequestSubRole.requestSubRoleReserved:
			            prt.Write("requestSubRoleReserved");
			            break;
			        default:
			            prt.Write((int)((ITS_Application.DSRC.RequestSubRole)tmn2));
			            break;
			        }
			    }
			    // Same scheme as subrole: named members print by name and anything else prints as
			    // its integer.
			    if (request != null) {
			        prt.WriteLine(",");
			        prt.Write("request ");
			        ITS_Application.DSRC.RequestImportanceLevel tmn3 = request.Value;
			        switch (tmn3) {
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevelUnKnown:
			            prt.Write("requestImportanceLevelUnKnown");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel1:
			            prt.Write("requestImportanceLevel1");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel2:
			            prt.Write("requestImportanceLevel2");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel3:
			            prt.Write("requestImportanceLevel3");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel4:
			            prt.Write("requestImportanceLevel4");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel5:
			            prt.Write("requestImportanceLevel5");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel6:
			            prt.Write("requestImportanceLevel6");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel7:
			            prt.Write("requestImportanceLevel7");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel8:
			            prt.Write("requestImportanceLevel8");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel9:
			            prt.Write("requestImportanceLevel9");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel10:
			            prt.Write("requestImportanceLevel10");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel11:
			            prt.Write("requestImportanceLevel11");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel12:
			            prt.Write("requestImportanceLevel12");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel13:
			            prt.Write("requestImportanceLevel13");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel14:
			            prt.Write("requestImportanceLevel14");
			            break;
			        case global::ITS_Application.DSRC.RequestImportanceLevel.requestImportanceReserved:
			            prt.Write("requestImportanceReserved");
			            break;
			        default:
			            prt.Write((int)((ITS_Application.DSRC.RequestImportanceLevel)tmn3));
			            break;
			        }
			    }
			    // iso3883 is an int but prints by name for 0..40. For example, 11 prints "bus" and
			    // 40 prints "motorCycle", while 41 and above print the number itself.
			    if (iso3883 != null) {
			        prt.WriteLine(",");
			        prt.Write("iso3883 ");
			        int tmn4 = iso3883.Value;
			        switch (tmn4) {
			        case ((System.Int32)0):
			            prt.Write("passengerCar");
			            break;
			        case ((System.Int32)1):
			            prt.Write("saloon");
			            break;
			        case ((System.Int32)2):
			            prt.Write("convertibleSaloon");
			            break;
			        case ((System.Int32)3):
			            prt.Write("pullmanSaloon");
			            break;
			        case ((System.Int32)4):
			            prt.Write("stationWagon");
			            break;
			        case ((System.Int32)5):
			            prt.Write("truckStationWagon");
			            break;
			        case ((System.Int32)6):
			            prt.Write("coupe");
			            break;
			        case ((System.Int32)7):
			            prt.Write("convertible");
			            break;
			        case ((System.Int32)8):
			            prt.Write("multipurposePassengerCar");
			            break;
			        case ((System.Int32)9):
			            prt.Write("forwardControlPassengerCar");
			            break;
			        case ((System.Int32)10):
			            prt.Write("specialPassengerCar");
			            break;
			        case ((System.Int32)11):
			            prt.Write("bus");
			            break;
			        case ((System.Int32)12):
			            prt.Write("minibus");
			            break;
			        case ((System.Int32)13):
			            prt.Write("urbanBus");
			            break;
			        case ((System.Int32)14):
			            prt.Write("interurbanCoach");
			            break;
			        case ((System.Int32)15):
			            prt.Write("longDistanceCoach");
			            break;
			        case ((System.Int32)16):
			            prt.Write("articulatedBus");
			            break;
			        case ((System.Int32)17):
			            prt.Write("trolleyBus");
			            break;
			        case ((System.Int32)18):
			            prt.Write("specialBus");
			            break;
			        case ((System.Int32)19):
			            prt.Write("commercialVehicle");
			            break;
			        case ((System.Int32)20):
			            prt.Write("specialCommercialVehicle");
			            break;
			        case ((System.Int32)21):
			            prt.Write("specialVehicle");
			            break;
			        case ((System.Int32)22):
			            prt.Write("trailingTowingVehicle");
			            break;
			        case ((System.Int32)23):
			            prt.Write("semiTrailerTowingVehicle");
			            break;
			        case ((System.Int32)24):
			            prt.Write("trailer");
			            break;
			        case ((System.Int32)25):
			            prt.Write("busTrailer");
			            break;
			        case ((System.Int32)26):
			            prt.Write("generalPurposeTrailer");
			            break;
			        case ((System.Int32)27):
			            prt.Write("caravan");
			            break;
			        case ((System.Int32)28):
			            prt.Write("specialTrailer");
			            break;
			        case ((System.Int32)29):
			            prt.Write("semiTrailer");
			            break;
			        case ((System.Int32)30):
			            prt.Write("busSemiTrailer");
			            break;
			        case ((System.Int32)31):
			            prt.Write("generalPurposeSemiTrailer");
			            break;
			        case ((System.Int32)32):
			            prt.Write("specialSemiTrailer");
			            break;
			        case ((System.Int32)33):
			            prt.Write("roadTrain");
			            break;
			        case ((System.Int32)34):
			            prt.Write("passengerRoadTrain");
			            break;
			        case ((System.Int32)35):
			            prt.Write("articulatedRoadTrain");
			            break;
			        case ((System.Int32)36):
			            prt.Write("doubleRoadTrain");
			            break;
			        case ((System.Int32)37):
			            prt.Write("compositeRoadTrain");
			            break;
			        case ((System.Int32)38):
			            prt.Write("specialRoadTrain");
			            break;
			        case ((System.Int32)39):
			            prt.Write("moped");
			            break;
			        case ((System.Int32)40):
			            prt.Write("motorCycle");
			            break;
			        default:
			            prt.Write(tmn4);
			            break;
			        }
			    }
			    // Named VehicleType members print by name; other values, such as one kept from an
			    // unknown PER extension, print as their integer.
			    if (hpmsType != null) {
			        prt.WriteLine(",");
			        prt.Write("hpmsType ");
			        ITS_Application.DSRC.VehicleType tmn5 = hpmsType.Value;
			        switch (tmn5) {
			        case global::ITS_Application.DSRC.VehicleType.none:
			            prt.Write("none");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.unknown:
			            prt.Write("unknown");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.special:
			            prt.Write("special");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.moto:
			            prt.Write("moto");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.car:
			            prt.Write("car");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.carOther:
			            prt.Write("carOther");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.bus:
			            prt.Write("bus");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt2:
			            prt.Write("axleCnt2");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt3:
			            prt.Write("axleCnt3");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt4:
			            prt.Write("axleCnt4");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt4Trailer:
			            prt.Write("axleCnt4Trailer");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt5Trailer:
			            prt.Write("axleCnt5Trailer");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt6Trailer:
			            prt.Write("axleCnt6Trailer");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt5MultiTrailer:
			            prt.Write("axleCnt5MultiTrailer");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt6MultiTrailer:
			            prt.Write("axleCnt6MultiTrailer");
			            break;
			        case global::ITS_Application.DSRC.VehicleType.axleCnt7MultiTrailer:
			            prt.Write("axleCnt7MultiTrailer");
			            break;
			        default:
			            prt.Write((int)((ITS_Application.DSRC.VehicleType)tmn5));
			            break;
			        }
			    }
			    // The regional part is printed as a nested constructed value with its own opening,
			    // newline and closing, inside the outer value.
			    if (regional != null) {
			        prt.WriteLine(",");
			        prt.Write("regional ");
			        prt.BeginConstructedValue();
			        prt.WriteLine();
			        prt.Write("regionId ");
			        prt.Write(regional.regionId);
			        prt.WriteLine(",");
			        prt.Write("regExtValue ");
			        // A missing payload prints a placeholder instead of throwing, so an instance
			        // that would fail Validate can still be dumped.
			        if (regional.regExtValue == null) {
			            prt.Write("<<<NULL>>>");
			        }
			        else {
			            prt.PrintOpenType(regional.regExtValue);
			        }
			        prt.EndConstructedValue();
			    }
			    prt.EndConstructedValue();
			} catch(Exception) {
			    prt.ResetIndent();
			    throw;
			}
		}

		/// <summary>
		/// PER layout: one extension bit, a 5-bit presence bitmap for the optional fields, then
		/// role and each present optional field in declaration order. DecodePer reads exactly this
		/// sequence, so adding, removing or reordering a step here requires the same change there.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
			    // The extension bit is always written as false: this type never emits extension
			    // additions of its own.
			    bool hasExtension = false;
			    byte[] preamble = new byte[1];
			    enc.Output.WriteBool(hasExtension);
			    // One bit per optional field, from the top of the byte down: subrole 0x80, request
			    // 0x40, iso3883 0x20, hpmsType 0x10, regional 0x8. For example, an instance with
			    // only subrole and regional gives 0x80|0x8 = 0x88 = 10001000, whose first five
			    // bits 10001 are written.
			    preamble[0] |= (byte)((subrole != null) ? 0x80 : 0);
			    preamble[0] |= (byte)((request != null) ? 0x40 : 0);
			    preamble[0] |= (byte)((iso3883 != null) ? 0x20 : 0);
			    preamble[0] |= (byte)((hpmsType != null) ? 0x10 : 0);
			    preamble[0] |= (byte)((regional != null) ? 0x8 : 0);
			    // Only the top five bits of the byte go out. The low three bits are never set and
			    // never written.
			    enc.Output.WriteBits(preamble, 0, 5);
			    try {
			        // role is encoded against sorted root and extension tables, so the value is
			        // written as an index in one of them rather than as its raw integer.
			        enc.EncodeEnumWithExtension((int)this.role, _InternalMetadata.PerCodecMetaData.SortedEnum36, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum36);
			    }
			    catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "role", "BasicVehicleRole", "role", "BasicVehicleRole", false);
			        throw;
			    }
			    try {
			        if (subrole != null) {
			            // subrole and request use plain EncodeEnum with a single table, meaning
			            // their type has no extension marker; a value not in the table fails here.
			            enc.EncodeEnum((int)subrole.Value, _InternalMetadata.PerCodecMetaData.SortedEnum37);
			        }
			    }
			    catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "subrole.Value", "RequestSubRole", "subrole", "RequestSubRole", false);
			        throw;
			    }
			    try {
			        if (request != null) {
			            enc.EncodeEnum((int)request.Value, _InternalMetadata.PerCodecMetaData.SortedEnum38);
			        }
			    }
			    catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "request.Value", "RequestImportanceLevel", "request", "RequestImportanceLevel", false);
			        throw;
			    }
			    try {
			        if (iso3883 != null) {
			            // Checks 0..255 before writing one octet. BitCount of 255 is 8 and passes;
			            // 256 needs 9 bits and throws with the value in the message. The explicit
			            // negative test also rejects values below zero.
			            if (enc.BitCount((System.UInt64)iso3883.Value) > 8 || iso3883.Value < ((System.Int32)0)) {
			                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + iso3883.Value.ToString());
			            }
			            // In aligned PER the octet starts on a byte boundary, so padding bits are
			            // written first. Unaligned output packs it right after the previous bits.
			            if (enc.IsAligned) {
			                enc.Output.WritePadding();
			            }
			            enc.Output.Write8BitInt(iso3883.Value);
			        }
			    }
			    catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "iso3883.Value", "int", "iso3883", "Iso3833VehicleType", false);
			        throw;
			    }
			    try {
			        if (hpmsType != null) {
			            enc.EncodeEnumWithExtension((int)hpmsType.Value, _InternalMetadata.PerCodecMetaData.SortedEnum39, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum39);
			        }
			    }
			    catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "hpmsType.Value", "VehicleType", "hpmsType", "VehicleType", false);
			        throw;
			    }
			    try {
			        if (regional != null) {
			            try {
			                // regionId gets the same 0..255 check and one-octet encoding as
			                // iso3883, including the alignment padding.
			                if (enc.BitCount((System.UInt64)regional.regionId) > 8 || regional.regionId < ((System.Int32)0)) {
			                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + regional.regionId.ToString());
			                }
			                if (enc.IsAligned) {
			                    enc.Output.WritePadding();
			                }
			                enc.Output.Write8BitInt(regional.regionId);
			            } catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
			                throw;
			            }
			            try {
			                // The payload is written through EncodeOpenType. DecodePer reads it
			                // back as an octet string and only then interprets the bytes.
			                enc.EncodeOpenType(regional.regExtValue);
			            } catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
			                throw;
			            }
			        }
			    }
			    catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE", false);
			        throw;
			    }
			}
			catch (Exception ex) {
			    Asn1Exception.AppendContext(ex, "", "RequestorType", null, "RequestorType", false);
			    throw;
			}
		}

		/// <summary>
		/// Reads the layout written by EncodePer in the same order and overwrites every field. An
		/// absent optional field is set to null, so decoding into a reused instance leaves no stale
		/// values behind.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try {
			    // The extension bit is read first but acted on only at the end, after all root
			    // fields, which is where any extension additions sit in the bit stream.
			    bool hasExtension = dec.Input.ReadBool();
			    byte[] preamble = new byte[1];
			    // The five presence bits land in the high bits of preamble[0], so the same masks
			    // as the encoder (0x80 down to 0x8) test them.
			    dec.Input.ReadBits(preamble, 5);
			    try {
			        // Values outside the known tables come back as UnknownExtensionEnum36 rather
			        // than failing, so a role added in a newer type definition still decodes.
			        long enumTmp = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum36, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum36, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36);
			        this.role = (BasicVehicleRole)(int)enumTmp;
			    }
		        catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "role", "BasicVehicleRole", "role", "BasicVehicleRole", false);
			        throw;
		        }
			    // Each optional field is read only when its presence bit is set. A clear bit means
			    // the field takes no space in the stream.
			    if ((preamble[0] & 0x80) != 0) {
			        try {
			            this.subrole = (ITS_Application.DSRC.RequestSubRole?)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum37);
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "subrole", "RequestSubRole", "subrole", "RequestSubRole", false);
			            throw;
			        }
			    }
			    else {
			        this.subrole = null;
			    }
			    if ((preamble[0] & 0x40) != 0) {
			        try {
			            this.request = (ITS_Application.DSRC.RequestImportanceLevel?)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum38);
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "request", "RequestImportanceLevel", "request", "RequestImportanceLevel", false);
			            throw;
			        }
			    }
			    else {
			        this.request = null;
			    }
			    if ((preamble[0] & 0x20) != 0) {
			        try {
			            if (dec.IsAligned) {
			                dec.Input.SkipPadding();
			            }
			            // Reads the single octet written by the encoder, after skipping padding in
			            // aligned mode to match the encoder's WritePadding.
			            this.iso3883 = dec.Input.Read8BitInt();
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "iso3883", "int", "iso3883", "Iso3833VehicleType", false);
			            throw;
			        }
			    }
			    else {
			        this.iso3883 = null;
			    }
			    if ((preamble[0] & 0x10) != 0) {
			        try {
			            // Same extension-aware enum decoding as role, with the hpmsType tables and
			            // UnknownExtensionEnum39 for values it does not know.
			            long enumTmp = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum39, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum39, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum39);
			            this.hpmsType = (VehicleType)(int)enumTmp;
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "hpmsType", "VehicleType", "hpmsType", "VehicleType", false);
			            throw;
			        }
			    }
			    else {
			        this.hpmsType = null;
			    }
			    if ((preamble[0] & 0x8) != 0) {
			        try {
			            // The regional part is built in a local object, and this.regional is set
			            // only after both regionId and the payload decode. If either step throws,
			            // this.regional is not assigned.
			            ITS_Application.DSRC.RequestorType.regionalType _seq1 = new regionalType();
			            try {
			                if (dec.IsAligned) {
			                    dec.Input.SkipPadding();
			                }
			                _seq1 . regionId = dec.Input.Read8BitInt();
			            }
			            catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
			                throw;
			            }
			            try {
			                // The payload always arrives as an octet string. It is read in full
			                // first, whether or not it will be interpreted.
			                byte[] _buf = dec.DecodeOctetString();
			                // The regionId selects an entry in the object set. If there is no
			                // entry, or the decoder's AutoDecode option is off, the raw bytes are
			                // kept as an undecoded OpenType.
			                REG_EXT_ID_AND_TYPE _reginf = ITS_Application.REGION.ObjectSets.Reg_RequestorType[_seq1 . regionId];
			                if (_reginf == null || !dec.Options.AutoDecode) {
			                    _seq1 . regExtValue = new OpenType(_buf);
			                }
			                else {
			                    // To decode the payload, the decoder's input is swapped to a bit
			                    // reader over the payload bytes, and the outer input is put back
			                    // afterwards so the main stream continues where it left off.
			                    Lanviria.Asn1.Internal.IBitInput _save = dec.Input;
			                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(_buf);
			                    // CreateInstance supplies an empty object of the entry's type,
			                    // which DecodeOpenType fills from the swapped-in buffer.
			                    _seq1 . regExtValue = dec.DecodeOpenType(_reginf.Type.CreateInstance());
			                    dec.Input = _save;
			                }
			            } catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
			                throw;
			            }
			            this.regional = _seq1;
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE", false);
			            throw;
			        }
			    }
			    else {
			        this.regional = null;
			    }
			    // Extension additions are not understood here: their preamble is read and the
			    // unknown additions are skipped, so a longer encoding from a newer type definition
			    // still decodes.
			    if (hasExtension) {
			        int unusedExtensionBits;
			        byte[] bitmask = dec.DecodeExtensionPreamble(out unusedExtensionBits);
			        dec.SkipUnknownExtensions(bitmask, unusedExtensionBits, 0);
			    }
			}
			catch (Exception ex) {
			    Asn1Exception.AppendContext(ex, "", "RequestorType", null, "RequestorType", false);
			    throw;
			}
		}

		/// <summary>
		/// XER form: a RequestorType element containing one child element per present field, in the
		/// same order as PER. Enumerated values are written as names, and integers as numbers.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
			    // When encodeContentOnly is true the wrapping RequestorType element is left to the
			    // caller; only the child elements are written.
			    if (!encodeContentOnly) {
			        enc.StartTag("RequestorType");
			    }
			    try {
			        // Unlike the printer and PER, XER has no way to write an unknown role value,
			        // so any value outside the named members throws a not-enumerated error.
			        enc.StartTag("role");
			        switch (this.role) {
			            case ITS_Application.DSRC.BasicVehicleRole.basicVehicle:
			                enc.EncodeEnumerated("basicVehicle", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.publicTransport:
			                enc.EncodeEnumerated("publicTransport", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.specialTransport:
			                enc.EncodeEnumerated("specialTransport", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.dangerousGoods:
			                enc.EncodeEnumerated("dangerousGoods", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.roadWork:
			                enc.EncodeEnumerated("roadWork", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.roadRescue:
			                enc.EncodeEnumerated("roadRescue", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.emergency:
			                enc.EncodeEnumerated("emergency", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.safetyCar:
			                enc.EncodeEnumerated("safetyCar", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.none_unknown:
			                // The ASN.1 identifier has a hyphen, so the XML name differs from the
			                // C# member none_unknown; DecodeXer maps it back.
			                enc.EncodeEnumerated("none-unknown", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.truck:
			                enc.EncodeEnumerated("truck", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.motorcycle:
			                enc.EncodeEnumerated("motorcycle", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.roadSideSource:
			                enc.EncodeEnumerated("roadSideSource", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.police:
			                enc.EncodeEnumerated("police", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.fire:
			                enc.EncodeEnumerated("fire", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.ambulance:
			                enc.EncodeEnumerated("ambulance", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.dot:
			                enc.EncodeEnumerated("dot", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.transit:
			                enc.EncodeEnumerated("transit", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.slowMoving:
			                enc.EncodeEnumerated("slowMoving", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.stopNgo:
			                enc.EncodeEnumerated("stopNgo", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.cyclist:
			                enc.EncodeEnumerated("cyclist", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.pedestrian:
			                enc.EncodeEnumerated("pedestrian", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.nonMotorized:
			                enc.EncodeEnumerated("nonMotorized", false);
			                break;
			            case ITS_Application.DSRC.BasicVehicleRole.military:
			                enc.EncodeEnumerated("military", false);
			                break;
			            default:
			                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			        }
			        enc.EndTag("role");
			    } catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "role", "BasicVehicleRole", "role", "BasicVehicleRole", false);
			        throw;
			    }
			    if (subrole != null) {
			        try {
			            enc.StartTag("subrole");
			            // Named subrole members become their ASN.1 names; any other value throws,
			            // the same as for role.
			            switch (subrole.Value) {
			                case ITS_Application.DSRC.RequestSubRole.requestSubRoleUnKnown:
			                    enc.EncodeEnumerated("requestSubRoleUnKnown", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole1:
			                    enc.EncodeEnumerated("requestSubRole1", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole2:
			                    enc.EncodeEnumerated("requestSubRole2", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole3:
			                    enc.EncodeEnumerated("requestSubRole3", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole4:
			                    enc.EncodeEnumerated("requestSubRole4", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole5:
			                    enc.EncodeEnumerated("requestSubRole5", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole6:
			                    enc.EncodeEnumerated("requestSubRole6", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole7:
			                    enc.EncodeEnumerated("requestSubRole7", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole8:
			                    enc.EncodeEnumerated("requestSubRole8", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole9:
			                    enc.EncodeEnumerated("requestSubRole9", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole10:
			                    enc.EncodeEnumerated("requestSubRole10", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole11:
			                    enc.EncodeEnumerated("requestSubRole11", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole12:
			                    enc.EncodeEnumerated("requestSubRole12", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole13:
			                    enc.EncodeEnumerated("requestSubRole13", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRole14:
			                    enc.EncodeEnumerated("requestSubRole14", false);
			                    break;
			                case ITS_Application.DSRC.RequestSubRole.requestSubRoleReserved:
			                    enc.EncodeEnumerated("requestSubRoleReserved", false);
			                    break;
			                default:
			                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			            }
			            enc.EndTag("subrole");
			        } catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "subrole.Value", "RequestSubRole", "subrole", "RequestSubRole", false);
			            throw;
			        }
			    }
			    if (request != null) {
			        try {
			            enc.StartTag("request");
			            // Same scheme for the importance level: named members map to names, and
			            // anything else throws.
			            switch (request.Value) {
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevelUnKnown:
			                    enc.EncodeEnumerated("requestImportanceLevelUnKnown", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel1:
			                    enc.EncodeEnumerated("requestImportanceLevel1", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel2:
			                    enc.EncodeEnumerated("requestImportanceLevel2", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel3:
			                    enc.EncodeEnumerated("requestImportanceLevel3", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel4:
			                    enc.EncodeEnumerated("requestImportanceLevel4", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel5:
			                    enc.EncodeEnumerated("requestImportanceLevel5", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel6:
			                    enc.EncodeEnumerated("requestImportanceLevel6", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel7:
			                    enc.EncodeEnumerated("requestImportanceLevel7", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel8:
			                    enc.EncodeEnumerated("requestImportanceLevel8", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel9:
			                    enc.EncodeEnumerated("requestImportanceLevel9", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel10:
			                    enc.EncodeEnumerated("requestImportanceLevel10", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel11:
			                    enc.EncodeEnumerated("requestImportanceLevel11", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel12:
			                    enc.EncodeEnumerated("requestImportanceLevel12", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel13:
			                    enc.EncodeEnumerated("requestImportanceLevel13", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel14:
			                    enc.EncodeEnumerated("requestImportanceLevel14", false);
			                    break;
			                case ITS_Application.DSRC.RequestImportanceLevel.requestImportanceReserved:
			                    enc.EncodeEnumerated("requestImportanceReserved", false);
			                    break;
			                default:
			                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			            }
			            enc.EndTag("request");
			        } catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "request.Value", "RequestImportanceLevel", "request", "RequestImportanceLevel", false);
			            throw;
			        }
			    }
			    if (iso3883 != null) {
			        try {
			            enc.StartTag("iso3883");
			            // In XML iso3883 is written as a plain integer, not as the vehicle-class
			            // names the value-notation printer uses.
			            enc.EncodeInteger((System.Int64)iso3883.Value);
			            enc.EndTag("iso3883");
			        } catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "iso3883.Value", "int", "iso3883", "Iso3833VehicleType", false);
			            throw;
			        }
			    }
			    if (hpmsType != null) {
			        try {
			            enc.StartTag("hpmsType");
			            // hpmsType maps by name like the other enums, and a value kept from an
			            // unknown PER extension cannot be written here and throws.
			            switch (hpmsType.Value) {
			                case ITS_Application.DSRC.VehicleType.none:
			                    enc.EncodeEnumerated("none", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.unknown:
			                    enc.EncodeEnumerated("unknown", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.special:
			                    enc.EncodeEnumerated("special", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.moto:
			                    enc.EncodeEnumerated("moto", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.car:
			                    enc.EncodeEnumerated("car", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.carOther:
			                    enc.EncodeEnumerated("carOther", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.bus:
			                    enc.EncodeEnumerated("bus", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt2:
			                    enc.EncodeEnumerated("axleCnt2", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt3:
			                    enc.EncodeEnumerated("axleCnt3", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt4:
			                    enc.EncodeEnumerated("axleCnt4", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt4Trailer:
			                    enc.EncodeEnumerated("axleCnt4Trailer", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt5Trailer:
			                    enc.EncodeEnumerated("axleCnt5Trailer", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt6Trailer:
			                    enc.EncodeEnumerated("axleCnt6Trailer", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt5MultiTrailer:
			                    enc.EncodeEnumerated("axleCnt5MultiTrailer", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt6MultiTrailer:
			                    enc.EncodeEnumerated("axleCnt6MultiTrailer", false);
			                    break;
			                case ITS_Application.DSRC.VehicleType.axleCnt7MultiTrailer:
			                    enc.EncodeEnumerated("axleCnt7MultiTrailer", false);
			                    break;
			                default:
			                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
			            }
			            enc.EndTag("hpmsType");
			        } catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "hpmsType.Value", "VehicleType", "hpmsType", "VehicleType", false);
			            throw;
			        }
			    }
			    if (regional != null) {
			        try {
			            // A local reference to regional is used for writing the nested regionId
			            // and regExtValue elements inside the regional element.
			            ITS_Application.DSRC.RequestorType.regionalType _tmp1 = regional;
			            enc.StartTag("regional");
			            try {
			                enc.StartTag("regionId");
			                enc.EncodeInteger((System.Int64)_tmp1.regionId);
			                enc.EndTag("regionId");
			            }
			            catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
			                throw;
			            }
			            try {
			                enc.StartTag("regExtValue");
			                // The payload is handed to the encoder's open-type writer. An OpenType
			                // with only raw bytes or only a decoded object goes through the same
			                // call.
			                enc.EncodeOpenType(_tmp1.regExtValue);
			                enc.EndTag("regExtValue");
			            }
			            catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
			                throw;
			            }
			            enc.EndTag("regional");
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE", false);
			            throw;
			        }
			    }
			    if (!encodeContentOnly) {
			        enc.EndTag("RequestorType");
			    }
			}
			catch (Exception ex) {
			    Asn1Exception.AppendContext(ex, "", "RequestorType", null, "RequestorType", false);
			    throw;
			}
		}

		/// <summary>
		/// Reads the XML form written by EncodeXer. role must come first, the optional elements are
		/// recognised by tag name in the fixed order, and any remaining unknown elements are
		/// skipped. As in DecodePer, absent optional fields are set to null.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try {
			    if (!decodeContentOnly) {
			        dec.StartTag("RequestorType");
			    }
			    dec.StartTag("role");
			    try {
			        // The enumerated value is carried as the name read by EmptyTag, which is then
			        // matched against the known identifiers.
			        string _tmp1 = dec.EmptyTag();
			        switch (_tmp1) {
			            case "basicVehicle":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.basicVehicle;
			                break;
			            case "publicTransport":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.publicTransport;
			                break;
			            case "specialTransport":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.specialTransport;
			                break;
			            case "dangerousGoods":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.dangerousGoods;
			                break;
			            case "roadWork":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.roadWork;
			                break;
			            case "roadRescue":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.roadRescue;
			                break;
			            case "emergency":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.emergency;
			                break;
			            case "safetyCar":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.safetyCar;
			                break;
			            case "none-unknown":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.none_unknown;
			                break;
			            case "truck":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.truck;
			                break;
			            case "motorcycle":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.motorcycle;
			                break;
			            case "roadSideSource":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.roadSideSource;
			                break;
			            case "police":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.police;
			                break;
			            case "fire":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.fire;
			                break;
			            case "ambulance":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.ambulance;
			                break;
			            case "dot":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.dot;
			                break;
			            case "transit":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.transit;
			                break;
			            case "slowMoving":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.slowMoving;
			                break;
			            case "stopNgo":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.stopNgo;
			                break;
			            case "cyclist":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.cyclist;
			                break;
			            case "pedestrian":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.pedestrian;
			                break;
			            case "nonMotorized":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.nonMotorized;
			                break;
			            case "military":
			                this.role = ITS_Application.DSRC.BasicVehicleRole.military;
			                break;
			            // An unknown role name does not fail; it maps to the same
			            // UnknownExtensionEnum36 value PER decoding uses, so both forms treat
			            // unrecognised roles alike.
			            default:
			                this.role = (ITS_Application.DSRC.BasicVehicleRole)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36;
			                break;
			        }
			    } catch (Exception ex) {
			        Asn1Exception.AppendContext(ex, "role", "BasicVehicleRole", "role", "BasicVehicleRole", false);
			        throw;
			    }
			    dec.EndTag("role");
			    // HasStartTag tests for the optional element. If the next element is not subrole,
			    // the field is set to null and reading moves on to the next candidate.
			    if (dec.HasStartTag("subrole", false)) {
			        try {
			            string _tmp2 = dec.EmptyTag();
			            switch (_tmp2) {
			                case "requestSubRoleUnKnown":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRoleUnKnown;
			                    break;
			                case "requestSubRole1":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole1;
			                    break;
			                case "requestSubRole2":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole2;
			                    break;
			                case "requestSubRole3":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole3;
			                    break;
			                case "requestSubRole4":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole4;
			                    break;
			                case "requestSubRole5":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole5;
			                    break;
			                case "requestSubRole6":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole6;
			                    break;
			                case "requestSubRole7":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole7;
			                    break;
			                case "requestSubRole8":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole8;
			                    break;
			                case "requestSubRole9":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole9;
			                    break;
			                case "requestSubRole10":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole10;
			                    break;
			                case "requestSubRole11":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole11;
			                    break;
			                case "requestSubRole12":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole12;
			                    break;
			                case "requestSubRole13":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole13;
			                    break;
			                case "requestSubRole14":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRole14;
			                    break;
			                case "requestSubRoleReserved":
			                    this.subrole = ITS_Application.DSRC.RequestSubRole.requestSubRoleReserved;
			                    break;
			                // subrole has no extension, so an unknown name is an error, and the
			                // message quotes the offending text.
			                default:
			                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + _tmp2 + "'");
			            }
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "subrole.Value", "RequestSubRole", "subrole", "RequestSubRole", false);
			            throw;
			        }
			        dec.EndTag("subrole");
			    }
			    else {
			        this.subrole = null;
			    }
			    if (dec.HasStartTag("request", false)) {
			        try {
			            string _tmp3 = dec.EmptyTag();
			            switch (_tmp3) {
			                case "requestImportanceLevelUnKnown":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevelUnKnown;
			                    break;
			                case "requestImportanceLevel1":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel1;
			                    break;
			                case "requestImportanceLevel2":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel2;
			                    break;
			                case "requestImportanceLevel3":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel3;
			                    break;
			                case "requestImportanceLevel4":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel4;
			                    break;
			                case "requestImportanceLevel5":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel5;
			                    break;
			                case "requestImportanceLevel6":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel6;
			                    break;
			                case "requestImportanceLevel7":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel7;
			                    break;
			                case "requestImportanceLevel8":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel8;
			                    break;
			                case "requestImportanceLevel9":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel9;
			                    break;
			                case "requestImportanceLevel10":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel10;
			                    break;
			                case "requestImportanceLevel11":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel11;
			                    break;
			                case "requestImportanceLevel12":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel12;
			                    break;
			                case "requestImportanceLevel13":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel13;
			                    break;
			                case "requestImportanceLevel14":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceLevel14;
			                    break;
			                case "requestImportanceReserved":
			                    this.request = ITS_Application.DSRC.RequestImportanceLevel.requestImportanceReserved;
			                    break;
			                default:
			                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + _tmp3 + "'");
			            }
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "request.Value", "RequestImportanceLevel", "request", "RequestImportanceLevel", false);
			            throw;
			        }
			        dec.EndTag("request");
			    }
			    else {
			        this.request = null;
			    }
			    // No range check here: an XML integer outside 0..255 is accepted and only Validate
			    // or the PER encoder will reject it.
			    if (dec.HasStartTag("iso3883", false)) {
			        try {
			            this.iso3883 = dec.DecodeInt();
			        } catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "iso3883.Value", "int", "iso3883", "Iso3833VehicleType", false);
			            throw;
			        }
			        dec.EndTag("iso3883");
			    }
			    else {
			        this.iso3883 = null;
			    }
			    if (dec.HasStartTag("hpmsType", false)) {
			        try {
			            string _tmp5 = dec.EmptyTag();
			            switch (_tmp5) {
			                case "none":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.none;
			                    break;
			                case "unknown":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.unknown;
			                    break;
			                case "special":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.special;
			                    break;
			                case "moto":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.moto;
			                    break;
			                case "car":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.car;
			                    break;
			                case "carOther":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.carOther;
			                    break;
			                case "bus":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.bus;
			                    break;
			                case "axleCnt2":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt2;
			                    break;
			                case "axleCnt3":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt3;
			                    break;
			                case "axleCnt4":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt4;
			                    break;
			                case "axleCnt4Trailer":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt4Trailer;
			                    break;
			                case "axleCnt5Trailer":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt5Trailer;
			                    break;
			                case "axleCnt6Trailer":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt6Trailer;
			                    break;
			                case "axleCnt5MultiTrailer":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt5MultiTrailer;
			                    break;
			                case "axleCnt6MultiTrailer":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt6MultiTrailer;
			                    break;
			                case "axleCnt7MultiTrailer":
			                    this.hpmsType = ITS_Application.DSRC.VehicleType.axleCnt7MultiTrailer;
			                    break;
			                // Unknown hpmsType names map to UnknownExtensionEnum39, matching PER
			                // decoding of unknown values.
			                default:
			                    this.hpmsType = (VehicleType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum39;
			                    break;
			            }
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "hpmsType.Value", "VehicleType", "hpmsType", "VehicleType", false);
			            throw;
			        }
			        dec.EndTag("hpmsType");
			    }
			    else {
			        this.hpmsType = null;
			    }
			    if (dec.HasStartTag("regional", false)) {
			        try {
			            ITS_Application.DSRC.RequestorType.regionalType _seq1;
			            _seq1 = new ITS_Application.DSRC.RequestorType.regionalType();
			            // Inside regional both elements are required and must appear in order:
			            // regionId, then regExtValue.
			            dec.StartTag("regionId");
			            try {
			                _seq1 . regionId = dec.DecodeInt();
			            } catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
			                throw;
			            }
			            dec.EndTag("regionId");
			            dec.StartTag("regExtValue");
			            try {
			                // The same object-set lookup as in DecodePer. With no entry or
			                // AutoDecode off, the payload is kept undecoded; otherwise a fresh
			                // instance of the entry's type is filled.
			                REG_EXT_ID_AND_TYPE _reginf = ITS_Application.REGION.ObjectSets.Reg_RequestorType[_seq1 . regionId];
			                if (_reginf == null || !dec.Options.AutoDecode) {
			                    _seq1 . regExtValue = new OpenType(dec.DecodeOpenType());
			                }
			                else {
			                    _seq1 . regExtValue = dec.DecodeOpenType(_reginf.Type.CreateInstance());
			                }
			            } catch (Exception ex) {
			                Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
			                throw;
			            }
			            dec.EndTag("regExtValue");
			            // The regional SEQUENCE has no extension, so any further element inside it
			            // is rejected with its tag name in the message.
			            if (dec.HasMoreItems()) {
			                throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
			            }
			            this.regional = _seq1;
			        }
			        catch (Exception ex) {
			            Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE", false);
			            throw;
			        }
			        dec.EndTag("regional");
			    }
			    else {
			        this.regional = null;
			    }
			    // At the RequestorType level, elements after the known fields are skipped one by
			    // one rather than rejected, matching how PER decoding skips unknown extensions.
			    while (dec.HasMoreItems()) {
			        dec.SkipElement(dec.StartTag());
			    }
			    if (!decodeContentOnly) {
			        dec.EndTag("RequestorType");
			    }
			}
			catch (Asn1Exception ex) {
			    // Only Asn1Exception instances reach this handler, so the RequestorType context is
			    // added to those alone; other exception types pass through unchanged at this
			    // level.
			    Asn1Exception.AppendContext(ex, "", "RequestorType", null, "RequestorType", false);
			    throw;
			}
		}
	}
}
