    /*
     * Converts a set of server-to-client message types to and from the protocol buffers wire
     * format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write and
     * Read overload pair, and some enum types have their own pair as well. Write emits the known
     * fields in ascending field-number order and then any stored extension data. Read loops over
     * incoming field headers, creates the target instance only when it first needs one, and sends
     * unrecognised field numbers to extension data so Write can emit them again. Nested messages
     * are bracketed by StartSubItem and EndSubItem and handled by recursive calls to the matching
     * overload, with no state shared beyond the reader or writer passed in.
     */
    using System;
    public sealed partial class SGSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes fields 1 to 4 in numeric order and then the extension data; obj must be non-null
        /// because GetType is called on it first.
        /// </summary>
        private static void Write(global::NetMsg.S2CApplyQuestReturnData obj, global::ProtoBuf.ProtoWriter dest) {
            // The comparison is exact, so an instance of a derived type is rejected through
            // ThrowUnexpectedSubtype instead of being written as its base type with its extra
            // members dropped.
            if(obj.GetType() != typeof(global::NetMsg.S2CApplyQuestReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CApplyQuestReturnData), obj.GetType());
            global::NetMsg.S2CApplyQuestReturnData.RET ret = obj.ret;
            // The header is written before the value is checked, and it is written for every ret
            // with no skip for a default value, so field 1 is present in every message this method
            // finishes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(ret) {
                case global::NetMsg.S2CApplyQuestReturnData.RET.Success:
                    // Each named member is cast to its own number; the switch maps a member to
                    // that same number and exists to catch values that are not members at all.
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.Success, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.Failed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.Failed, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.NoHero:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.NoHero, dest);
                    break;
                // Reached only for a value that is not one of the six members, such as a number
                // cast to RET; the writer reports it instead of emitting an unknown number.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
                    break;
            }
            // questid is written even when it is zero. Under the varint encoding a negative int is
            // sign-extended, so -1 takes ten bytes on the wire.
            int questid = obj.questid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(questid, dest);
            // A null list writes nothing for field 3, and an empty list has the same result;
            // either way the reader sees no field 3 at all.
            global::System.Collections.Generic.List<global::NetMsg.Sample> samples = obj.samples;
            if((samples != null)) {
                for(int i = 0, count = samples.Count; i < count; ++i) {
                    global::NetMsg.Sample sample = samples[i];
                    // Each element gets its own length-delimited field-3 header (the unpacked
                    // repeated form), so three samples produce three separate field-3 entries.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // The token ties this StartSubItem to the EndSubItem below; the pair must stay
                    // matched around the nested write so the sub item's length prefix covers
                    // exactly the bytes that Write(sample) produces.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(sample, dest);
                    // Resolves to the NetMsg.Sample overload, whose output lands inside the sub
                    // item just opened.
                    Write(sample, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // form_instance goes after the samples because fields are emitted in ascending number
            // order.
            int form_instance = obj.form_instance;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(form_instance, dest);
            // Extension data comes last, so any unknown fields that Read stored on obj are
            // re-emitted after the known fields 1 to 4.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// obj may be null or an existing instance; incoming fields are merged into it, and the
        /// method never returns null.
        /// </summary>
        private static global::NetMsg.S2CApplyQuestReturnData Read(global::NetMsg.S2CApplyQuestReturnData obj, global::ProtoBuf.ProtoReader source) {
            // ret is only copied into obj after a field-1 value has been read, so a message
            // without field 1 leaves obj.ret as it was.
            global::NetMsg.S2CApplyQuestReturnData.RET ret = global::NetMsg.S2CApplyQuestReturnData.RET.Success;
            int fieldNumber;
            // ReadFieldHeader yields zero at the end of the input or of the current sub item,
            // which ends the loop; a nested Read therefore stops at its own sub item's boundary.
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        // The same lazy creation appears in every case so obj exists before any
                        // field is assigned; the new instance is handed to NoteObject before it is
                        // filled.
                        if(obj == null) {
                            global::NetMsg.S2CApplyQuestReturnData instance = new global::NetMsg.S2CApplyQuestReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // fieldNumber is reused to hold the enum number. The while condition
                        // reassigns it before the next switch, so the loop is not affected.
                        fieldNumber = source.ReadInt32();
                        switch(fieldNumber) {
                            case (int)global::NetMsg.S2CApplyQuestReturnData.RET.Success:
                                ret = global::NetMsg.S2CApplyQuestReturnData.RET.Success;
                                break;
                            case (int)global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest:
                                ret = global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest;
                                break;
                            case (int)global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum:
                                ret = global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum;
                                break;
                            case (int)global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace:
                                ret = global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace;
                                break;
                            case (int)global::NetMsg.S2CApplyQuestReturnData.RET.Failed:
                                ret = global::NetMsg.S2CApplyQuestReturnData.RET.Failed;
                                break;
                            case (int)global::NetMsg.S2CApplyQuestReturnData.RET.NoHero:
                                ret = global::NetMsg.S2CApplyQuestReturnData.RET.NoHero;
                                break;
                            default:
                                // Any number outside the six RET members throws here instead of
                                // being kept. A value added on the sending side therefore fails
                                // the whole message on a reader that lacks it.
                                source.ThrowEnumException(typeof(global::NetMsg.S2CApplyQuestReturnData.RET), fieldNumber);
                                break;
                        }
                        // If field 1 appears more than once, each occurrence overwrites obj.ret.
                        obj.ret = ret;
                        break;
                    case 2:
                        if(obj == null) {
                            global::NetMsg.S2CApplyQuestReturnData instance = new global::NetMsg.S2CApplyQuestReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // A repeated field 2 overwrites the earlier value.
                        obj.questid = source.ReadInt32();
                        break;
                    case 3:
                        if(obj == null) {
                            global::NetMsg.S2CApplyQuestReturnData instance = new global::NetMsg.S2CApplyQuestReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // The list being filled is obj.samples when it already exists, so elements
                        // are appended after any the caller's instance already held.
                        global::System.Collections.Generic.List<global::NetMsg.Sample> samples = obj.samples;
                        if(samples == null) samples = new global::System.Collections.Generic.List<global::NetMsg.Sample>();
                        // Captures the current field number (3 here) so TryReadFieldHeader below
                        // only continues while the next header has that same number.
                        fieldNumber = source.FieldNumber;
                        // A do-while is used because the outer loop has already consumed the first
                        // field-3 header, so at least one element must be read.
                        do {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // null is passed so each element is built as a fresh Sample instead of
                            // merging into an earlier one.
                            global::NetMsg.Sample sample = Read((global::NetMsg.Sample)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            samples.Add(sample);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    case 4:
                        if(obj == null) {
                            global::NetMsg.S2CApplyQuestReturnData instance = new global::NetMsg.S2CApplyQuestReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        obj.form_instance = source.ReadInt32();
                        break;
                    // Any field number other than 1 to 4, such as 5, is kept as extension data on
                    // obj so that a later Write emits it again.
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CApplyQuestReturnData instance = new global::NetMsg.S2CApplyQuestReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Reached with obj still null only when the input held no fields at all; a default
            // instance is returned in that case.
            if(obj == null) {
                global::NetMsg.S2CApplyQuestReturnData instance = new global::NetMsg.S2CApplyQuestReturnData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes a bare RET as field 1, which gives the same bytes as the ret field inside
        /// S2CApplyQuestReturnData.
        /// </summary>
        private static void Write(global::NetMsg.S2CApplyQuestReturnData.RET value, global::ProtoBuf.ProtoWriter dest) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(value) {
                case global::NetMsg.S2CApplyQuestReturnData.RET.Success:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.Success, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.Failed:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.Failed, dest);
                    break;
                case global::NetMsg.S2CApplyQuestReturnData.RET.NoHero:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CApplyQuestReturnData.RET.NoHero, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// The incoming value is ignored; the result comes only from the stream.
        /// </summary>
        private static global::NetMsg.S2CApplyQuestReturnData.RET Read(global::NetMsg.S2CApplyQuestReturnData.RET value, global::ProtoBuf.ProtoReader source) {
            global::NetMsg.S2CApplyQuestReturnData.RET result = global::NetMsg.S2CApplyQuestReturnData.RET.Success;
            // Reads the value only; the caller must already have consumed the field header, and
            // the incoming value parameter plays no part in the result.
            int enumValue = source.ReadInt32();
            switch(enumValue) {
                case (int)global::NetMsg.S2CApplyQuestReturnData.RET.Success:
                    result = global::NetMsg.S2CApplyQuestReturnData.RET.Success;
                    break;
                case (int)global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest:
                    result = global::NetMsg.S2CApplyQuestReturnData.RET.SameQuest;
                    break;
                case (int)global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum:
                    result = global::NetMsg.S2CApplyQuestReturnData.RET.MaxNum;
                    break;
                case (int)global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace:
                    result = global::NetMsg.S2CApplyQuestReturnData.RET.NoPlace;
                    break;
                case (int)global::NetMsg.S2CApplyQuestReturnData.RET.Failed:
                    result = global::NetMsg.S2CApplyQuestReturnData.RET.Failed;
                    break;
                case (int)global::NetMsg.S2CApplyQuestReturnData.RET.NoHero:
                    result = global::NetMsg.S2CApplyQuestReturnData.RET.NoHero;
                    break;
                // Numbers outside the six members are reported through ThrowEnumException, just as
                // in the message reader above.
                default:
                    source.ThrowEnumException(typeof(global::NetMsg.S2CApplyQuestReturnData.RET), enumValue);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Both fields are plain ints, so unlike the enum fields any Result number is written and
        /// read back without validation.
        /// </summary>
        private static void Write(global::NetMsg.S2CAttackCityReturnData obj, global::ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::NetMsg.S2CAttackCityReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAttackCityReturnData), obj.GetType());
            int CityID = obj.CityID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(CityID, dest);
            int Result = obj.Result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(Result, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Follows the same loop, lazy-creation and extension-data pattern as the other readers,
        /// with only fields 1 and 2 known.
        /// </summary>
        private static global::NetMsg.S2CAttackCityReturnData Read(global::NetMsg.S2CAttackCityReturnData obj, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) {
                            global::NetMsg.S2CAttackCityReturnData instance = new global::NetMsg.S2CAttackCityReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // A repeated field 1 overwrites the earlier CityID.
                        obj.CityID = source.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) {
                            global::NetMsg.S2CAttackCityReturnData instance = new global::NetMsg.S2CAttackCityReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        obj.Result = source.ReadInt32();
                        break;
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CAttackCityReturnData instance = new global::NetMsg.S2CAttackCityReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                global::NetMsg.S2CAttackCityReturnData instance = new global::NetMsg.S2CAttackCityReturnData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes the products list as field 1, one length-delimited sub item per element, then exp
        /// as field 2 and the extension data.
        /// </summary>
        private static void Write(global::NetMsg.S2CAttackResultReturnData obj, global::ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::NetMsg.S2CAttackResultReturnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAttackResultReturnData), obj.GetType());
            global::System.Collections.Generic.List<global::NetMsg.S2CAttackResultReturnData.Product> products = obj.products;
            // A null products list emits no field-1 entries, and exp is still written.
            if((products != null)) {
                for(int i = 0, count = products.Count; i < count; ++i) {
                    global::NetMsg.S2CAttackResultReturnData.Product product = products[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem must stay paired around Write(product) so that
                    // the length prefix matches the nested bytes.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(product, dest);
                    Write(product, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            int exp = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 as Product sub items and field 2 as exp; other numbers go to extension
        /// data.
        /// </summary>
        private static global::NetMsg.S2CAttackResultReturnData Read(global::NetMsg.S2CAttackResultReturnData obj, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) {
                            global::NetMsg.S2CAttackResultReturnData instance = new global::NetMsg.S2CAttackResultReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // Appends to obj.products when it exists, so elements already present in a
                        // passed-in instance are kept ahead of the new ones.
                        global::System.Collections.Generic.List<global::NetMsg.S2CAttackResultReturnData.Product> products = obj.products;
                        if(products == null) products = new global::System.Collections.Generic.List<global::NetMsg.S2CAttackResultReturnData.Product>();
                        // Holds 1 so that consecutive field-1 headers keep the loop going and any
                        // other number ends it.
                        fieldNumber = source.FieldNumber;
                        do {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passes null so each Product is a new instance built from its own sub
                            // item.
                            global::NetMsg.S2CAttackResultReturnData.Product product = Read((global::NetMsg.S2CAttackResultReturnData.Product)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            products.Add(product);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    case 2:
                        if(obj == null) {
                            global::NetMsg.S2CAttackResultReturnData instance = new global::NetMsg.S2CAttackResultReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        obj.exp = source.ReadInt32();
                        break;
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CAttackResultReturnData instance = new global::NetMsg.S2CAttackResultReturnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                global::NetMsg.S2CAttackResultReturnData instance = new global::NetMsg.S2CAttackResultReturnData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// type and num are both written unconditionally as varint ints; the exact-type check
        /// guards against derived instances, as in the other writers.
        /// </summary>
        private static void Write(global::NetMsg.S2CAttackResultReturnData.Product obj, global::ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::NetMsg.S2CAttackResultReturnData.Product)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CAttackResultReturnData.Product), obj.GetType());
            int type = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
            int num = obj.num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Invoked between StartSubItem and EndSubItem, so its loop ends when the sub item's bytes
        /// run out rather than at the end of the whole message.
        /// </summary>
        private static global::NetMsg.S2CAttackResultReturnData.Product Read(global::NetMsg.S2CAttackResultReturnData.Product obj, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) {
                            global::NetMsg.S2CAttackResultReturnData.Product instance = new global::NetMsg.S2CAttackResultReturnData.Product();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // type is a plain int and is not checked against any enum.
                        obj.type = source.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) {
                            global::NetMsg.S2CAttackResultReturnData.Product instance = new global::NetMsg.S2CAttackResultReturnData.Product();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        obj.num = source.ReadInt32();
                        break;
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CAttackResultReturnData.Product instance = new global::NetMsg.S2CAttackResultReturnData.Product();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                global::NetMsg.S2CAttackResultReturnData.Product instance = new global::NetMsg.S2CAttackResultReturnData.Product();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes questid, then each reward as a sub item, then each card instance as a separate
        /// varint, then the result enum and the extension data.
        /// </summary>
        private static void Write(global::NetMsg.S2CBaseQuestRewardData obj, global::ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::NetMsg.S2CBaseQuestRewardData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBaseQuestRewardData), obj.GetType());
            int questid = obj.questid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(questid, dest);
            // A null rewards list writes no field 2.
            global::System.Collections.Generic.List<global::NetMsg.Reward> rewards = obj.rewards;
            if((rewards != null)) {
                for(int i = 0, count = rewards.Count; i < count; ++i) {
                    global::NetMsg.Reward reward = rewards[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // The token must be passed back to EndSubItem after the nested write so the
                    // length prefix is filled in correctly.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, dest);
                    Write(reward, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // cardinsts is written unpacked: a list [5, 7] becomes a field-3 header and 5, then a
            // second field-3 header and 7.
            global::System.Collections.Generic.List<int> cardinsts = obj.cardinsts;
            if((cardinsts != null)) {
                for(int i = 0, count = cardinsts.Count; i < count; ++i) {
                    int cardinst = cardinsts[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(cardinst, dest);
                }
            }
            // result is always written as field 4, after both lists.
            global::NetMsg.S2CBaseQuestRewardData.QuestResult result = obj.result;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            switch(result) {
                case global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS, dest);
                    break;
                case global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED, dest);
                    break;
                case global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE, dest);
                    break;
                default:
                    // Values that are not QR_SUCCESS, QR_FAILED or CEASEFIRE are reported here,
                    // and nothing further is written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                    break;
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static global::NetMsg.S2CBaseQuestRewardData Read(global::NetMsg.S2CBaseQuestRewardData obj, global::ProtoBuf.ProtoReader source) {
            // result is shared by every field-4 occurrence. If the field repeats, the last valid
            // value is what obj.result ends up with.
            global::NetMsg.S2CBaseQuestRewardData.QuestResult result = default(global::NetMsg.S2CBaseQuestRewardData.QuestResult);
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                // These list locals are declared once per loop pass, before the switch, and are
                // assigned in their own cases.
                global::System.Collections.Generic.List<global::NetMsg.Reward> rewards;
                global::System.Collections.Generic.List<int> cardinsts;
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) {
                            global::NetMsg.S2CBaseQuestRewardData instance = new global::NetMsg.S2CBaseQuestRewardData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        obj.questid = source.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) {
                            global::NetMsg.S2CBaseQuestRewardData instance = new global::NetMsg.S2CBaseQuestRewardData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // Appends to the existing obj.rewards when one is present, so rewards
                        // already held are kept ahead of the new ones.
                        rewards = obj.rewards;
                        if(rewards == null) rewards = new global::System.Collections.Generic.List<global::NetMsg.Reward>();
                        // Holds 2 so that only consecutive field-2 headers continue the loop.
                        fieldNumber = source.FieldNumber;
                        do {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each Reward is read from null into a new instance, confined to its
                            // own sub item.
                            global::NetMsg.Reward reward = Read((global::NetMsg.Reward)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            rewards.Add(reward);
                        } while(source.TryReadFieldHeader(fieldNumber));
                        break;
                    case 3:
                        if(obj == null) {
                            global::NetMsg.S2CBaseQuestRewardData instance = new global::NetMsg.S2CBaseQuestRewardData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        cardinsts = obj.cardinsts;
                        if(cardinsts == null) cardinsts = new global::System.Collections.Generic.List<int>();
                        // A wire type other than String means the unpacked form, one varint per
                        // header. String means a packed block: a single length-delimited field 3
                        // holding several varints back to back, such as [5, 7] under one header.
                        if((source.WireType != global::ProtoBuf.WireType.String)) {
                            // For the unpacked form this captures 3, so consecutive field-3
                            // headers keep the do-while reading ints.
                            fieldNumber = source.FieldNumber;
                            do {
                                cardinsts.Add(source.ReadInt32());
                            } while(source.TryReadFieldHeader(fieldNumber));
                        } else {
                            // The packed block is opened as a sub item so that reading stops at
                            // its length.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while unread bytes remain in the block; a
                            // block of zero length adds nothing to the list.
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                cardinsts.Add(source.ReadInt32());
                            }
                            // Closing the block is required before the outer loop can read the
                            // next header correctly.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 4:
                        if(obj == null) {
                            global::NetMsg.S2CBaseQuestRewardData instance = new global::NetMsg.S2CBaseQuestRewardData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // The enum number is read into fieldNumber; the outer while assigns it
                        // again before the next switch, so the loop is not disturbed.
                        fieldNumber = source.ReadInt32();
                        switch(fieldNumber) {
                            case (int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS:
                                result = global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS;
                                break;
                            case (int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED:
                                result = global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED;
                                break;
                            case (int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE:
                                result = global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE;
                                break;
                            default:
                                // Only QR_SUCCESS, QR_FAILED and CEASEFIRE are accepted; any other
                                // number fails the whole message.
                                source.ThrowEnumException(typeof(global::NetMsg.S2CBaseQuestRewardData.QuestResult), fieldNumber);
                                break;
                        }
                        // Each field-4 occurrence writes obj.result directly after it is read.
                        obj.result = result;
                        break;
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CBaseQuestRewardData instance = new global::NetMsg.S2CBaseQuestRewardData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // Unknown field numbers are kept on obj and come back out through
                        // AppendExtensionData in Write.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty input yields a default instance rather than null.
            if(obj == null) {
                global::NetMsg.S2CBaseQuestRewardData instance = new global::NetMsg.S2CBaseQuestRewardData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes a bare QuestResult as field 1, using the same three-member check as the field-4
        /// writer.
        /// </summary>
        private static void Write(global::NetMsg.S2CBaseQuestRewardData.QuestResult value, global::ProtoBuf.ProtoWriter dest) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(value) {
                case global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS, dest);
                    break;
                case global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED, dest);
                    break;
                case global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads one enum value with no header; the caller must have positioned the reader on the
        /// value, and the value parameter is never read.
        /// </summary>
        private static global::NetMsg.S2CBaseQuestRewardData.QuestResult Read(global::NetMsg.S2CBaseQuestRewardData.QuestResult value, global::ProtoBuf.ProtoReader source) {
            // Starts as the zero value of the enum type, whether or not zero names a member.
            global::NetMsg.S2CBaseQuestRewardData.QuestResult result = default(global::NetMsg.S2CBaseQuestRewardData.QuestResult);
            int enumValue = source.ReadInt32();
            switch(enumValue) {
                case (int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS:
                    result = global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_SUCCESS;
                    break;
                case (int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED:
                    result = global::NetMsg.S2CBaseQuestRewardData.QuestResult.QR_FAILED;
                    break;
                case (int)global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE:
                    result = global::NetMsg.S2CBaseQuestRewardData.QuestResult.CEASEFIRE;
                    break;
                default:
                    // Any number other than the three members is reported as an enum error.
                    source.ThrowEnumException(typeof(global::NetMsg.S2CBaseQuestRewardData.QuestResult), enumValue);
                    break;
            }
            return result;
        }
        /// <summary>
        /// DBID is always written; strName is written only when it is non-null, so a null name
        /// produces no field 2.
        /// </summary>
        private static void Write(global::NetMsg.S2CBeDeleteFriendNotifyData obj, global::ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::NetMsg.S2CBeDeleteFriendNotifyData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBeDeleteFriendNotifyData), obj.GetType());
            int DBID = obj.DBID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(DBID, dest);
            // An empty string is non-null and is still written, as a zero-length field 2.
            string strName = obj.strName;
            if((strName != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strName, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static global::NetMsg.S2CBeDeleteFriendNotifyData Read(global::NetMsg.S2CBeDeleteFriendNotifyData obj, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) {
                            global::NetMsg.S2CBeDeleteFriendNotifyData instance = new global::NetMsg.S2CBeDeleteFriendNotifyData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // A repeated field 1 overwrites DBID.
                        obj.DBID = source.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) {
                            global::NetMsg.S2CBeDeleteFriendNotifyData instance = new global::NetMsg.S2CBeDeleteFriendNotifyData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // The assignment below happens only for a non-null result, so obj.strName
                        // keeps its earlier value otherwise.
                        string strName = source.ReadString();
                        if((strName != null)) {
                            obj.strName = strName;
                        }
                        break;
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CBeDeleteFriendNotifyData instance = new global::NetMsg.S2CBeDeleteFriendNotifyData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // Field numbers other than 1 and 2 are stored as extension data on obj.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                global::NetMsg.S2CBeDeleteFriendNotifyData instance = new global::NetMsg.S2CBeDeleteFriendNotifyData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// ret here is a plain int, so unlike S2CApplyQuestReturnData.ret it is written with no
        /// check against enum members.
        /// </summary>
        private static void Write(global::NetMsg.S2CBossCLGEnterRtnData obj, global::ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::NetMsg.S2CBossCLGEnterRtnData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBossCLGEnterRtnData), obj.GetType());
            int ret = obj.ret;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(ret, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Only field 1 is known; every other number goes to extension data, and an empty input
        /// gives a default instance.
        /// </summary>
        private static global::NetMsg.S2CBossCLGEnterRtnData Read(global::NetMsg.S2CBossCLGEnterRtnData obj, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) {
                            global::NetMsg.S2CBossCLGEnterRtnData instance = new global::NetMsg.S2CBossCLGEnterRtnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // Any int is accepted for ret, and a later field 1 overwrites an earlier
                        // one.
                        obj.ret = source.ReadInt32();
                        break;
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CBossCLGEnterRtnData instance = new global::NetMsg.S2CBossCLGEnterRtnData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if(obj == null) {
                global::NetMsg.S2CBossCLGEnterRtnData instance = new global::NetMsg.S2CBossCLGEnterRtnData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes ret, then each card id as its own unpacked varint field 2, then money and exp,
        /// then the extension data.
        /// </summary>
        private static void Write(global::NetMsg.S2CBossCLGResultData obj, global::ProtoBuf.ProtoWriter dest) {
            if(obj.GetType() != typeof(global::NetMsg.S2CBossCLGResultData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMsg.S2CBossCLGResultData), obj.GetType());
            int ret = obj.ret;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(ret, dest);
            global::System.Collections.Generic.List<int> card_ids = obj.card_ids;
            // A null or empty card_ids list writes no field 2, and money and exp are still written
            // after it.
            if((card_ids != null)) {
                for(int i = 0, count = card_ids.Count; i < count; ++i) {
                    int card_id = card_ids[i];
                    // Each id carries its own header: two ids give two field-2 entries, not one
                    // packed block.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(card_id, dest);
                }
            }
            int money = obj.money;
            // money and exp are written even when they are zero.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(money, dest);
            int exp = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads ret, card_ids in either the unpacked or packed form, money and exp; other numbers
        /// go to extension data.
        /// </summary>
        private static global::NetMsg.S2CBossCLGResultData Read(global::NetMsg.S2CBossCLGResultData obj, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                global::System.Collections.Generic.List<int> card_ids;
                switch(fieldNumber) {
                    case 1:
                        if(obj == null) {
                            global::NetMsg.S2CBossCLGResultData instance = new global::NetMsg.S2CBossCLGResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        obj.ret = source.ReadInt32();
                        break;
                    case 2:
                        if(obj == null) {
                            global::NetMsg.S2CBossCLGResultData instance = new global::NetMsg.S2CBossCLGResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // Appends to obj.card_ids when it exists, so ids already present are kept
                        // ahead of the new ones.
                        card_ids = obj.card_ids;
                        if(card_ids == null) card_ids = new global::System.Collections.Generic.List<int>();
                        // Accepts the unpacked form the writer produces and a packed block alike,
                        // as cardinsts does.
                        if((source.WireType != global::ProtoBuf.WireType.String)) {
                            // Holds 2 so that consecutive field-2 headers keep the unpacked loop
                            // going.
                            fieldNumber = source.FieldNumber;
                            do {
                                card_ids.Add(source.ReadInt32());
                            } while(source.TryReadFieldHeader(fieldNumber));
                        } else {
                            // The packed block is bounded by its length prefix, and HasSubValue
                            // reads varints until that length is used up.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                card_ids.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 3:
                        if(obj == null) {
                            global::NetMsg.S2CBossCLGResultData instance = new global::NetMsg.S2CBossCLGResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        // A repeated field 3 overwrites money, and likewise field 4 overwrites exp
                        // below.
                        obj.money = source.ReadInt32();
                        break;
                    case 4:
                        if(obj == null) {
                            global::NetMsg.S2CBossCLGResultData instance = new global::NetMsg.S2CBossCLGResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        obj.exp = source.ReadInt32();
                        break;
                    default:
                        if(obj == null) {
                            global::NetMsg.S2CBossCLGResultData instance = new global::NetMsg.S2CBossCLGResultData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            obj = instance;
                        }
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // If the input held no fields, a new default instance is returned, so callers never
            // receive null.
            if(obj == null) {
                global::NetMsg.S2CBossCLGResultData instance = new global::NetMsg.S2CBossCLGResultData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
    }
