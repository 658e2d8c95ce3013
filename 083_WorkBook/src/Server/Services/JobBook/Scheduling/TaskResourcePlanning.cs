/*
 * Defines TaskResourcePlanning, a client-side RIA Services entity that carries one record across
 * the service boundary as a flat set of serialized properties. It holds the identity key RecId,
 * then TName, TNo and UserId, then eighty int? Res slots, eighty decimal? Hrs slots, HrsTotal, and
 * eighty int? Info slots. Every setter after RecId runs the same sequence: compare with the stored
 * field, tell the Entity base a change is coming, validate the incoming value, store it, then
 * report the change as done. GetIdentity exposes RecId as the value that tells instances apart. No
 * member reads or computes from another, and HrsTotal is stored as given rather than summed from
 * the Hrs slots.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    #region *** Usings ***

    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    #endregion *** Usings ***

    #region *** TaskResourcePlanning Class ***

    /// <summary>
    /// The namespace is part of the serialized contract: DataContractSerializer matches elements by
    /// this namespace together with each DataMember name. Changing it, or renaming any DataMember
    /// property, stops those values from flowing between client and service unless the service
    /// contract changes the same way.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed class TaskResourcePlanning : Entity
    {
        #region *** Initialize ***

        /// <summary>
        /// The constructor sets nothing, so every field keeps its default: RecId and TNo are 0,
        /// TName is null, and every nullable slot is null. A freshly built instance therefore
        /// returns 0 from GetIdentity until RecId is assigned.
        /// </summary>
        public TaskResourcePlanning()
        {
        }

        #endregion *** Initialize ***

        #region *** Properties ***

        /// <summary>
        /// RecId is the entity key. Key and DatabaseGenerated(Identity) mark it as assigned by the
        /// store on insert. Editable(false, AllowInitialValue = true) allows an initial value but
        /// marks the member as not editable afterwards. RoundtripOriginal sends its loaded value
        /// back with updates, and ConcurrencyCheck includes it in the optimistic concurrency
        /// comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecId
        {
            // The getter returns the field directly, so reading RecId never validates or notifies.
            get { return this._recId; }
            set
            {
                // Assigning the current value does nothing: with RecId at 7, setting 7 again skips
                // validation and raises no event.
                if (this._recId != value)
                {
                    // Validation runs on the incoming value before the field is overwritten, so
                    // the attributes on RecId are checked against the new number, not the stored
                    // one.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Unlike the setters after it, RecId notifies only through
                    // RaisePropertyChanged and does not use the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// TName is the only string member and the only one with a length rule. StringLength(512)
        /// lets ValidateProperty accept up to 512 characters, so a 512-character value passes and a
        /// 513-character value fails. Null passes because StringLength does not reject null, and no
        /// Required attribute is present.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(512)]
        public string TName
        {
            get { return this._tName; }
            set
            {
                // String != compares contents ordinally, not references: replacing "Alpha" with
                // another "Alpha" instance is skipped, while "alpha" counts as a change because
                // the comparison is case-sensitive.
                if (this._tName != value)
                {
                    // The changing notification comes before validation and assignment, so the
                    // Entity base sees TName as about to change while _tName still holds the prior
                    // text.
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    // Changed fires only after the store, so a handler that reads TName sees the
                    // new text.
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }

        /// <summary>
        /// TNo is a plain int and can never be null. A new instance starts at 0, so assigning 0 is
        /// skipped by the guard until some other value has been stored.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int TNo
        {
            get { return this._tNo; }
            set
            {
                // With TNo at 3, assigning 4 raises changing while 3 is stored, validates 4,
                // stores it, then raises changed.
                if (this._tNo != value)
                {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }

        /// <summary>
        /// UserId is int? and may be null. The lifted != treats null and a number as different, so
        /// 12 to null or null to 12 runs the full notify-validate-store sequence, while null to
        /// null does nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? UserId
        {
            get { return this._userId; }
            set
            {
                if (this._userId != value)
                {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Res1 opens a run of eighty int? members, Res1 through Res80, each with DataMember,
        /// RoundtripOriginal and ConcurrencyCheck and the same guarded setter. No attribute on them
        /// limits the value, so any int or null reaches the field.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res1
        {
            get { return this._res1; }
            set
            {
                // The comparison reads the private field rather than the getter. With _res1 null,
                // assigning null is skipped, while assigning 0 passes because null != 0 is true
                // for lifted int? comparison.
                if (this._res1 != value)
                {
                    // Changing is raised first so the Entity base sees Res1 as about to change
                    // while _res1 still holds the old value; changed follows only after the store.
                    this.RaiseDataMemberChanging("Res1");
                    this.ValidateProperty("Res1", value);
                    this._res1 = value;
                    this.RaiseDataMemberChanged("Res1");
                }
            }
        }

        /// <summary>
        /// Res2 starts null on a new instance. Setting it to 4 runs changing, validation, store and
        /// changed, and assigning 4 again stops at the equality guard with no notifications.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res2
        {
            get { return this._res2; }
            set
            {
                if (this._res2 != value)
                {
                    this.RaiseDataMemberChanging("Res2");
                    this.ValidateProperty("Res2", value);
                    this._res2 = value;
                    this.RaiseDataMemberChanged("Res2");
                }
            }
        }

        /// <summary>
        /// Res3, like every member here, is a ConcurrencyCheck member, so the value it held when
        /// loaded takes part in the optimistic concurrency comparison when changes are submitted.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res3
        {
            get { return this._res3; }
            set
            {
                if (this._res3 != value)
                {
                    this.RaiseDataMemberChanging("Res3");
                    this.ValidateProperty("Res3", value);
                    this._res3 = value;
                    this.RaiseDataMemberChanged("Res3");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal keeps the loaded value of Res4 with the entity so it goes back with
        /// the update: edit 10 to 11, and both the original 10 and the current 11 are available on
        /// submit.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res4
        {
            get { return this._res4; }
            set
            {
                if (this._res4 != value)
                {
                    this.RaiseDataMemberChanging("Res4");
                    this.ValidateProperty("Res4", value);
                    this._res4 = value;
                    this.RaiseDataMemberChanged("Res4");
                }
            }
        }

        /// <summary>
        /// The literal "Res5" appears three times in this setter and must equal the property name,
        /// because the framework uses that string to find the member and its attributes.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res5
        {
            get { return this._res5; }
            set
            {
                if (this._res5 != value)
                {
                    this.RaiseDataMemberChanging("Res5");
                    this.ValidateProperty("Res5", value);
                    this._res5 = value;
                    this.RaiseDataMemberChanged("Res5");
                }
            }
        }

        /// <summary>
        /// Res6 takes negative values as readily as positive ones. Setting -3 over 3 is a change
        /// and runs the full sequence, since no range attribute constrains it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res6
        {
            get { return this._res6; }
            set
            {
                if (this._res6 != value)
                {
                    this.RaiseDataMemberChanging("Res6");
                    this.ValidateProperty("Res6", value);
                    this._res6 = value;
                    this.RaiseDataMemberChanged("Res6");
                }
            }
        }

        /// <summary>
        /// Assigning null to Res7 while it holds 9 is a real change: null != 9 is true, so the
        /// member notifies and the field becomes null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res7
        {
            get { return this._res7; }
            set
            {
                if (this._res7 != value)
                {
                    this.RaiseDataMemberChanging("Res7");
                    this.ValidateProperty("Res7", value);
                    this._res7 = value;
                    this.RaiseDataMemberChanged("Res7");
                }
            }
        }

        /// <summary>
        /// Res8 stores exactly what is assigned. The setter does no arithmetic, so int.MaxValue is
        /// kept as is with no overflow inside this class.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res8
        {
            get { return this._res8; }
            set
            {
                if (this._res8 != value)
                {
                    this.RaiseDataMemberChanging("Res8");
                    this.ValidateProperty("Res8", value);
                    this._res8 = value;
                    this.RaiseDataMemberChanged("Res8");
                }
            }
        }

        /// <summary>
        /// Res9 follows the shared order. If assignment came before RaiseDataMemberChanging, the
        /// framework would see the new value as the prior state, so changing must stay ahead of the
        /// store.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res9
        {
            get { return this._res9; }
            set
            {
                if (this._res9 != value)
                {
                    this.RaiseDataMemberChanging("Res9");
                    this.ValidateProperty("Res9", value);
                    this._res9 = value;
                    this.RaiseDataMemberChanged("Res9");
                }
            }
        }

        /// <summary>
        /// Res10 serializes under its own name through DataMember. If the property were renamed
        /// without the same change on the service side, this slot would arrive empty after
        /// deserialization.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res10
        {
            get { return this._res10; }
            set
            {
                if (this._res10 != value)
                {
                    this.RaiseDataMemberChanging("Res10");
                    this.ValidateProperty("Res10", value);
                    this._res10 = value;
                    this.RaiseDataMemberChanged("Res10");
                }
            }
        }

        /// <summary>
        /// Setting Res11 to 0 from null notifies, because 0 and null differ under int? comparison.
        /// Code that treats 0 and null alike has to do so outside this setter.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res11
        {
            get { return this._res11; }
            set
            {
                if (this._res11 != value)
                {
                    this.RaiseDataMemberChanging("Res11");
                    this.ValidateProperty("Res11", value);
                    this._res11 = value;
                    this.RaiseDataMemberChanged("Res11");
                }
            }
        }

        /// <summary>
        /// No other member depends on Res12. Changing it alters nothing else in the entity, and no
        /// total is recomputed.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res12
        {
            get { return this._res12; }
            set
            {
                if (this._res12 != value)
                {
                    this.RaiseDataMemberChanging("Res12");
                    this.ValidateProperty("Res12", value);
                    this._res12 = value;
                    this.RaiseDataMemberChanged("Res12");
                }
            }
        }

        /// <summary>
        /// Res13 passes through ValidateProperty before storing. Its only attributes are
        /// DataMember, RoundtripOriginal and ConcurrencyCheck, none of which restricts the value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res13
        {
            get { return this._res13; }
            set
            {
                if (this._res13 != value)
                {
                    this.RaiseDataMemberChanging("Res13");
                    this.ValidateProperty("Res13", value);
                    this._res13 = value;
                    this.RaiseDataMemberChanged("Res13");
                }
            }
        }

        /// <summary>
        /// With Res14 at 25, assigning 25 again returns before any call, so bindings see no change
        /// event and change tracking is not touched.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res14
        {
            get { return this._res14; }
            set
            {
                if (this._res14 != value)
                {
                    this.RaiseDataMemberChanging("Res14");
                    this.ValidateProperty("Res14", value);
                    this._res14 = value;
                    this.RaiseDataMemberChanged("Res14");
                }
            }
        }

        /// <summary>
        /// Res15's setter is the same as those of Res14 and Res16. A new member of this kind needs
        /// the whole five-step body, with all three name strings updated together.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res15
        {
            get { return this._res15; }
            set
            {
                if (this._res15 != value)
                {
                    this.RaiseDataMemberChanging("Res15");
                    this.ValidateProperty("Res15", value);
                    this._res15 = value;
                    this.RaiseDataMemberChanged("Res15");
                }
            }
        }

        /// <summary>
        /// Moving Res16 from 2 to 5 and back to 2 notifies twice. The guard compares only with the
        /// current field, not with the value first loaded.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res16
        {
            get { return this._res16; }
            set
            {
                if (this._res16 != value)
                {
                    this.RaiseDataMemberChanging("Res16");
                    this.ValidateProperty("Res16", value);
                    this._res16 = value;
                    this.RaiseDataMemberChanged("Res16");
                }
            }
        }

        /// <summary>
        /// Res17 set from 6 to null and back to 6 notifies on both steps. The setter remembers no
        /// earlier value beyond its single field.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res17
        {
            get { return this._res17; }
            set
            {
                if (this._res17 != value)
                {
                    this.RaiseDataMemberChanging("Res17");
                    this.ValidateProperty("Res17", value);
                    this._res17 = value;
                    this.RaiseDataMemberChanged("Res17");
                }
            }
        }

        /// <summary>
        /// The getter of Res18 returns the field directly, so reading it never validates or
        /// notifies, and a new instance reads null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res18
        {
            get { return this._res18; }
            set
            {
                if (this._res18 != value)
                {
                    this.RaiseDataMemberChanging("Res18");
                    this.ValidateProperty("Res18", value);
                    this._res18 = value;
                    this.RaiseDataMemberChanged("Res18");
                }
            }
        }

        /// <summary>
        /// Res19 accepts int.MinValue. Assigning it over null notifies once, and nothing here
        /// checks a lower bound.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res19
        {
            get { return this._res19; }
            set
            {
                if (this._res19 != value)
                {
                    this.RaiseDataMemberChanging("Res19");
                    this.ValidateProperty("Res19", value);
                    this._res19 = value;
                    this.RaiseDataMemberChanged("Res19");
                }
            }
        }

        /// <summary>
        /// Res20 ends the first quarter of the Res run. The class offers no indexer over these
        /// slots, so each is reached through its own property name.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res20
        {
            get { return this._res20; }
            set
            {
                if (this._res20 != value)
                {
                    this.RaiseDataMemberChanging("Res20");
                    this.ValidateProperty("Res20", value);
                    this._res20 = value;
                    this.RaiseDataMemberChanged("Res20");
                }
            }
        }

        /// <summary>
        /// Setting Res21 to 1 while it holds 1 is ignored, but from null it notifies. The sequence
        /// is changing, validate, store, changed.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res21
        {
            get { return this._res21; }
            set
            {
                if (this._res21 != value)
                {
                    this.RaiseDataMemberChanging("Res21");
                    this.ValidateProperty("Res21", value);
                    this._res21 = value;
                    this.RaiseDataMemberChanged("Res21");
                }
            }
        }

        /// <summary>
        /// Res22 reaches the service only because of DataMember. A property here without that
        /// attribute would stay on the client and never be serialized.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res22
        {
            get { return this._res22; }
            set
            {
                if (this._res22 != value)
                {
                    this.RaiseDataMemberChanging("Res22");
                    this.ValidateProperty("Res22", value);
                    this._res22 = value;
                    this.RaiseDataMemberChanged("Res22");
                }
            }
        }

        /// <summary>
        /// Assigning 100 to Res23 while it holds 99 raises changing with _res23 still 99, then
        /// leaves 100 stored when changed fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res23
        {
            get { return this._res23; }
            set
            {
                if (this._res23 != value)
                {
                    this.RaiseDataMemberChanging("Res23");
                    this.ValidateProperty("Res23", value);
                    this._res23 = value;
                    this.RaiseDataMemberChanged("Res23");
                }
            }
        }

        /// <summary>
        /// Res24, like every neighbour, raises changed after the store, so a handler reacting to
        /// the event reads the new value through the getter.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res24
        {
            get { return this._res24; }
            set
            {
                if (this._res24 != value)
                {
                    this.RaiseDataMemberChanging("Res24");
                    this.ValidateProperty("Res24", value);
                    this._res24 = value;
                    this.RaiseDataMemberChanged("Res24");
                }
            }
        }

        /// <summary>
        /// Res25's name string is passed to changing, validation and changed. All three must be
        /// identical for the notifications and the validation to refer to the same member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res25
        {
            get { return this._res25; }
            set
            {
                if (this._res25 != value)
                {
                    this.RaiseDataMemberChanging("Res25");
                    this.ValidateProperty("Res25", value);
                    this._res25 = value;
                    this.RaiseDataMemberChanged("Res25");
                }
            }
        }

        /// <summary>
        /// With Res26 holding 0, a further 0 is not a change. Only values other than the stored
        /// one, including null, get past the guard.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res26
        {
            get { return this._res26; }
            set
            {
                if (this._res26 != value)
                {
                    this.RaiseDataMemberChanging("Res26");
                    this.ValidateProperty("Res26", value);
                    this._res26 = value;
                    this.RaiseDataMemberChanged("Res26");
                }
            }
        }

        /// <summary>
        /// Res27 can move freely between null and any int. The entity keeps no flag of its own
        /// recording whether a value was ever supplied.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res27
        {
            get { return this._res27; }
            set
            {
                if (this._res27 != value)
                {
                    this.RaiseDataMemberChanging("Res27");
                    this.ValidateProperty("Res27", value);
                    this._res27 = value;
                    this.RaiseDataMemberChanged("Res27");
                }
            }
        }

        /// <summary>
        /// Setting Res28 to 12 from 7: changing fires with 7 stored, validation checks 12, the
        /// field becomes 12, then changed fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res28
        {
            get { return this._res28; }
            set
            {
                if (this._res28 != value)
                {
                    this.RaiseDataMemberChanging("Res28");
                    this.ValidateProperty("Res28", value);
                    this._res28 = value;
                    this.RaiseDataMemberChanged("Res28");
                }
            }
        }

        /// <summary>
        /// Res29 does not clamp or normalise. A value of -1 is stored unchanged and serialized as
        /// -1.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res29
        {
            get { return this._res29; }
            set
            {
                if (this._res29 != value)
                {
                    this.RaiseDataMemberChanging("Res29");
                    this.ValidateProperty("Res29", value);
                    this._res29 = value;
                    this.RaiseDataMemberChanged("Res29");
                }
            }
        }

        /// <summary>
        /// Res30's backing field _res30 is private, and this setter is the only code in the class
        /// that writes it, so every write made here comes with notifications.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res30
        {
            get { return this._res30; }
            set
            {
                if (this._res30 != value)
                {
                    this.RaiseDataMemberChanging("Res30");
                    this.ValidateProperty("Res30", value);
                    this._res30 = value;
                    this.RaiseDataMemberChanged("Res30");
                }
            }
        }

        /// <summary>
        /// Res31 is compared with lifted !=, which for int? is false only when both sides are null
        /// or both hold the same number.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res31
        {
            get { return this._res31; }
            set
            {
                if (this._res31 != value)
                {
                    this.RaiseDataMemberChanging("Res31");
                    this.ValidateProperty("Res31", value);
                    this._res31 = value;
                    this.RaiseDataMemberChanged("Res31");
                }
            }
        }

        /// <summary>
        /// For Res32, null over null is the only null case the guard skips. Every move from null to
        /// a number, or from a number to null, goes through.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res32
        {
            get { return this._res32; }
            set
            {
                if (this._res32 != value)
                {
                    this.RaiseDataMemberChanging("Res32");
                    this.ValidateProperty("Res32", value);
                    this._res32 = value;
                    this.RaiseDataMemberChanged("Res32");
                }
            }
        }

        /// <summary>
        /// Setting Res33 from 40 to 41 leaves both values for the round trip: the original 40 kept
        /// by RoundtripOriginal and the current 41.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res33
        {
            get { return this._res33; }
            set
            {
                if (this._res33 != value)
                {
                    this.RaiseDataMemberChanging("Res33");
                    this.ValidateProperty("Res33", value);
                    this._res33 = value;
                    this.RaiseDataMemberChanged("Res33");
                }
            }
        }

        /// <summary>
        /// Res34 reaches its field only after ValidateProperty returns, so through this setter
        /// nothing is stored before it has been validated.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res34
        {
            get { return this._res34; }
            set
            {
                if (this._res34 != value)
                {
                    this.RaiseDataMemberChanging("Res34");
                    this.ValidateProperty("Res34", value);
                    this._res34 = value;
                    this.RaiseDataMemberChanged("Res34");
                }
            }
        }

        /// <summary>
        /// Res35 can be set many times in a row. Each distinct value raises its own changing and
        /// changed pair, so three differing edits give three pairs.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res35
        {
            get { return this._res35; }
            set
            {
                if (this._res35 != value)
                {
                    this.RaiseDataMemberChanging("Res35");
                    this.ValidateProperty("Res35", value);
                    this._res35 = value;
                    this.RaiseDataMemberChanged("Res35");
                }
            }
        }

        /// <summary>
        /// Setting Res36 to 8 while it holds 8 leaves change tracking untouched. Only a differing
        /// value makes the Entity base see an edit.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res36
        {
            get { return this._res36; }
            set
            {
                if (this._res36 != value)
                {
                    this.RaiseDataMemberChanging("Res36");
                    this.ValidateProperty("Res36", value);
                    this._res36 = value;
                    this.RaiseDataMemberChanged("Res36");
                }
            }
        }

        /// <summary>
        /// Res37 has no range attribute, so ValidateProperty has no bound to check, and 2,000,000
        /// is stored as readily as 2.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res37
        {
            get { return this._res37; }
            set
            {
                if (this._res37 != value)
                {
                    this.RaiseDataMemberChanging("Res37");
                    this.ValidateProperty("Res37", value);
                    this._res37 = value;
                    this.RaiseDataMemberChanged("Res37");
                }
            }
        }

        /// <summary>
        /// Moving Res38 from 15 to null clears the stored value. Reading it afterwards returns
        /// null, not 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res38
        {
            get { return this._res38; }
            set
            {
                if (this._res38 != value)
                {
                    this.RaiseDataMemberChanging("Res38");
                    this.ValidateProperty("Res38", value);
                    this._res38 = value;
                    this.RaiseDataMemberChanged("Res38");
                }
            }
        }

        /// <summary>
        /// Res39 from 3 to 30 passes the guard once. A following assignment of 30 is a no-op, even
        /// though the first change has not yet been submitted.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res39
        {
            get { return this._res39; }
            set
            {
                if (this._res39 != value)
                {
                    this.RaiseDataMemberChanging("Res39");
                    this.ValidateProperty("Res39", value);
                    this._res39 = value;
                    this.RaiseDataMemberChanged("Res39");
                }
            }
        }

        /// <summary>
        /// Res40 closes the first half of the Res run. Each slot has its own field, guard and
        /// notifications, so editing one leaves the other seventy-nine untouched.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res40
        {
            get { return this._res40; }
            set
            {
                if (this._res40 != value)
                {
                    this.RaiseDataMemberChanging("Res40");
                    this.ValidateProperty("Res40", value);
                    this._res40 = value;
                    this.RaiseDataMemberChanged("Res40");
                }
            }
        }

        /// <summary>
        /// Res41 opens the second forty. The setter shape is the same, so the rules on null,
        /// equality and call order hold from here to Res80.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res41
        {
            get { return this._res41; }
            set
            {
                if (this._res41 != value)
                {
                    this.RaiseDataMemberChanging("Res41");
                    this.ValidateProperty("Res41", value);
                    this._res41 = value;
                    this.RaiseDataMemberChanged("Res41");
                }
            }
        }

        /// <summary>
        /// Setting Res42 to 42 from null notifies once. Setting null afterwards notifies once more
        /// and returns the field to its starting state.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res42
        {
            get { return this._res42; }
            set
            {
                if (this._res42 != value)
                {
                    this.RaiseDataMemberChanging("Res42");
                    this.ValidateProperty("Res42", value);
                    this._res42 = value;
                    this.RaiseDataMemberChanged("Res42");
                }
            }
        }

        /// <summary>
        /// Res43 is serialized as a nullable int, so a nil value on the wire arrives here as null
        /// rather than 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res43
        {
            get { return this._res43; }
            set
            {
                if (this._res43 != value)
                {
                    this.RaiseDataMemberChanging("Res43");
                    this.ValidateProperty("Res43", value);
                    this._res43 = value;
                    this.RaiseDataMemberChanged("Res43");
                }
            }
        }

        /// <summary>
        /// Bindings learn of a change to Res44 only through the changed notification raised after
        /// the store. Reading the property inside a changing handler still yields the old value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res44
        {
            get { return this._res44; }
            set
            {
                if (this._res44 != value)
                {
                    this.RaiseDataMemberChanging("Res44");
                    this.ValidateProperty("Res44", value);
                    this._res44 = value;
                    this.RaiseDataMemberChanged("Res44");
                }
            }
        }

        /// <summary>
        /// Setting Res45 from 5 to -5 counts as a change. Sign matters because the guard compares
        /// exact int values.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res45
        {
            get { return this._res45; }
            set
            {
                if (this._res45 != value)
                {
                    this.RaiseDataMemberChanging("Res45");
                    this.ValidateProperty("Res45", value);
                    this._res45 = value;
                    this.RaiseDataMemberChanged("Res45");
                }
            }
        }

        /// <summary>
        /// While Res46 holds int.MaxValue, assigning int.MaxValue again is ignored; any other
        /// number, or null, notifies.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res46
        {
            get { return this._res46; }
            set
            {
                if (this._res46 != value)
                {
                    this.RaiseDataMemberChanging("Res46");
                    this.ValidateProperty("Res46", value);
                    this._res46 = value;
                    this.RaiseDataMemberChanged("Res46");
                }
            }
        }

        /// <summary>
        /// Res47 never reads other members. Its validation sees only its own attributes and the
        /// value passed in.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res47
        {
            get { return this._res47; }
            set
            {
                if (this._res47 != value)
                {
                    this.RaiseDataMemberChanging("Res47");
                    this.ValidateProperty("Res47", value);
                    this._res47 = value;
                    this.RaiseDataMemberChanged("Res47");
                }
            }
        }

        /// <summary>
        /// Res48 from 0 to 1: changing fires while 0 is stored, ValidateProperty checks 1, the
        /// field becomes 1, and changed fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res48
        {
            get { return this._res48; }
            set
            {
                if (this._res48 != value)
                {
                    this.RaiseDataMemberChanging("Res48");
                    this.ValidateProperty("Res48", value);
                    this._res48 = value;
                    this.RaiseDataMemberChanged("Res48");
                }
            }
        }

        /// <summary>
        /// Res49 starts null on a new instance, so an unassigned slot serializes as null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res49
        {
            get { return this._res49; }
            set
            {
                if (this._res49 != value)
                {
                    this.RaiseDataMemberChanging("Res49");
                    this.ValidateProperty("Res49", value);
                    this._res49 = value;
                    this.RaiseDataMemberChanged("Res49");
                }
            }
        }

        /// <summary>
        /// Res50 carries ConcurrencyCheck like the rest. All 245 data members of the entity, from
        /// RecId to Info80, carry that flag, so the concurrency comparison covers the whole record.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res50
        {
            get { return this._res50; }
            set
            {
                if (this._res50 != value)
                {
                    this.RaiseDataMemberChanging("Res50");
                    this.ValidateProperty("Res50", value);
                    this._res50 = value;
                    this.RaiseDataMemberChanged("Res50");
                }
            }
        }

        /// <summary>
        /// Res51 moved from 17 to 18 and then to 19 raises two pairs of notifications. The original
        /// kept for the round trip is the loaded value, 17.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res51
        {
            get { return this._res51; }
            set
            {
                if (this._res51 != value)
                {
                    this.RaiseDataMemberChanging("Res51");
                    this.ValidateProperty("Res51", value);
                    this._res51 = value;
                    this.RaiseDataMemberChanged("Res51");
                }
            }
        }

        /// <summary>
        /// Res52 holds whatever int was last assigned. No method of this class reads it, so its
        /// meaning lies wholly with the code that consumes the entity.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res52
        {
            get { return this._res52; }
            set
            {
                if (this._res52 != value)
                {
                    this.RaiseDataMemberChanging("Res52");
                    this.ValidateProperty("Res52", value);
                    this._res52 = value;
                    this.RaiseDataMemberChanged("Res52");
                }
            }
        }

        /// <summary>
        /// Setting Res53 to null on a fresh instance is skipped, because the field is already null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res53
        {
            get { return this._res53; }
            set
            {
                if (this._res53 != value)
                {
                    this.RaiseDataMemberChanging("Res53");
                    this.ValidateProperty("Res53", value);
                    this._res53 = value;
                    this.RaiseDataMemberChanged("Res53");
                }
            }
        }

        /// <summary>
        /// Res54 notifies changing ahead of validation. The order changing, validate, store,
        /// changed is the same in every setter after RecId.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res54
        {
            get { return this._res54; }
            set
            {
                if (this._res54 != value)
                {
                    this.RaiseDataMemberChanging("Res54");
                    this.ValidateProperty("Res54", value);
                    this._res54 = value;
                    this.RaiseDataMemberChanged("Res54");
                }
            }
        }

        /// <summary>
        /// With Res55 at 11, assigning 11 again does nothing; assigning 12 goes through all four
        /// calls.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res55
        {
            get { return this._res55; }
            set
            {
                if (this._res55 != value)
                {
                    this.RaiseDataMemberChanging("Res55");
                    this.ValidateProperty("Res55", value);
                    this._res55 = value;
                    this.RaiseDataMemberChanged("Res55");
                }
            }
        }

        /// <summary>
        /// Res56 accepts zero. Zero and null are different states, so a reader that needs to know
        /// whether a value was set should test HasValue rather than compare with 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res56
        {
            get { return this._res56; }
            set
            {
                if (this._res56 != value)
                {
                    this.RaiseDataMemberChanging("Res56");
                    this.ValidateProperty("Res56", value);
                    this._res56 = value;
                    this.RaiseDataMemberChanged("Res56");
                }
            }
        }

        /// <summary>
        /// Res57 moved from null to 57 and back to null notifies twice and ends where it began,
        /// with the field null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res57
        {
            get { return this._res57; }
            set
            {
                if (this._res57 != value)
                {
                    this.RaiseDataMemberChanging("Res57");
                    this.ValidateProperty("Res57", value);
                    this._res57 = value;
                    this.RaiseDataMemberChanged("Res57");
                }
            }
        }

        /// <summary>
        /// Res58's getter and setter touch only _res58. No lazy loading or computed value sits
        /// behind the property.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res58
        {
            get { return this._res58; }
            set
            {
                if (this._res58 != value)
                {
                    this.RaiseDataMemberChanging("Res58");
                    this.ValidateProperty("Res58", value);
                    this._res58 = value;
                    this.RaiseDataMemberChanged("Res58");
                }
            }
        }

        /// <summary>
        /// Res59 accepts the full int range, -2147483648 through 2147483647, plus null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res59
        {
            get { return this._res59; }
            set
            {
                if (this._res59 != value)
                {
                    this.RaiseDataMemberChanging("Res59");
                    this.ValidateProperty("Res59", value);
                    this._res59 = value;
                    this.RaiseDataMemberChanged("Res59");
                }
            }
        }

        /// <summary>
        /// Res60 is three quarters of the way through the run. Its block has the same layout as
        /// Res1's, so a change to the pattern has to be repeated in every block.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res60
        {
            get { return this._res60; }
            set
            {
                if (this._res60 != value)
                {
                    this.RaiseDataMemberChanging("Res60");
                    this.ValidateProperty("Res60", value);
                    this._res60 = value;
                    this.RaiseDataMemberChanged("Res60");
                }
            }
        }

        /// <summary>
        /// If Res61 is assigned from a handler of another member's changed event, it still goes
        /// through its own guard and notifications.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res61
        {
            get { return this._res61; }
            set
            {
                if (this._res61 != value)
                {
                    this.RaiseDataMemberChanging("Res61");
                    this.ValidateProperty("Res61", value);
                    this._res61 = value;
                    this.RaiseDataMemberChanged("Res61");
                }
            }
        }

        /// <summary>
        /// Assigning 6 to Res62 while it holds 6 raises nothing, so a caller cannot use a
        /// reassignment to force bindings to refresh.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res62
        {
            get { return this._res62; }
            set
            {
                if (this._res62 != value)
                {
                    this.RaiseDataMemberChanging("Res62");
                    this.ValidateProperty("Res62", value);
                    this._res62 = value;
                    this.RaiseDataMemberChanged("Res62");
                }
            }
        }

        /// <summary>
        /// The lifted != on Res63 is true for null against 0, so clearing a stored 0 to null is a
        /// change too.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res63
        {
            get { return this._res63; }
            set
            {
                if (this._res63 != value)
                {
                    this.RaiseDataMemberChanging("Res63");
                    this.ValidateProperty("Res63", value);
                    this._res63 = value;
                    this.RaiseDataMemberChanged("Res63");
                }
            }
        }

        /// <summary>
        /// Res64 set to 64 from 63 runs changing with 63 stored, validation of 64, store, then
        /// changed. The whole sequence is skipped for 64 over 64.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res64
        {
            get { return this._res64; }
            set
            {
                if (this._res64 != value)
                {
                    this.RaiseDataMemberChanging("Res64");
                    this.ValidateProperty("Res64", value);
                    this._res64 = value;
                    this.RaiseDataMemberChanged("Res64");
                }
            }
        }

        /// <summary>
        /// DataMember on Res65 gives no Name, so the contract name equals the property name, and
        /// renaming the property renames it on the wire.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res65
        {
            get { return this._res65; }
            set
            {
                if (this._res65 != value)
                {
                    this.RaiseDataMemberChanging("Res65");
                    this.ValidateProperty("Res65", value);
                    this._res65 = value;
                    this.RaiseDataMemberChanged("Res65");
                }
            }
        }

        /// <summary>
        /// Res66 keeps no history: after assigning 1, 2 and 3, only 3 is held. Which original is
        /// kept for the round trip is up to the Entity base.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res66
        {
            get { return this._res66; }
            set
            {
                if (this._res66 != value)
                {
                    this.RaiseDataMemberChanging("Res66");
                    this.ValidateProperty("Res66", value);
                    this._res66 = value;
                    this.RaiseDataMemberChanged("Res66");
                }
            }
        }

        /// <summary>
        /// Res67 starts null and never has to be set. As far as this class is concerned, every one
        /// of the eighty Res slots is optional.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res67
        {
            get { return this._res67; }
            set
            {
                if (this._res67 != value)
                {
                    this.RaiseDataMemberChanging("Res67");
                    this.ValidateProperty("Res67", value);
                    this._res67 = value;
                    this.RaiseDataMemberChanged("Res67");
                }
            }
        }

        /// <summary>
        /// Res68 has no Required attribute, so null passes ValidateProperty.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res68
        {
            get { return this._res68; }
            set
            {
                if (this._res68 != value)
                {
                    this.RaiseDataMemberChanging("Res68");
                    this.ValidateProperty("Res68", value);
                    this._res68 = value;
                    this.RaiseDataMemberChanged("Res68");
                }
            }
        }

        /// <summary>
        /// Res69 at 69 set to 0 is a change, and setting null afterwards is another. Each step
        /// notifies once.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res69
        {
            get { return this._res69; }
            set
            {
                if (this._res69 != value)
                {
                    this.RaiseDataMemberChanging("Res69");
                    this.ValidateProperty("Res69", value);
                    this._res69 = value;
                    this.RaiseDataMemberChanged("Res69");
                }
            }
        }

        /// <summary>
        /// "Res70" is also the name that bindings receive in the changed event, so the string must
        /// match the property exactly.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res70
        {
            get { return this._res70; }
            set
            {
                if (this._res70 != value)
                {
                    this.RaiseDataMemberChanging("Res70");
                    this.ValidateProperty("Res70", value);
                    this._res70 = value;
                    this.RaiseDataMemberChanged("Res70");
                }
            }
        }

        /// <summary>
        /// Res71 passes through the same four calls as its neighbours. None of them is conditional
        /// beyond the single equality guard.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res71
        {
            get { return this._res71; }
            set
            {
                if (this._res71 != value)
                {
                    this.RaiseDataMemberChanging("Res71");
                    this.ValidateProperty("Res71", value);
                    this._res71 = value;
                    this.RaiseDataMemberChanged("Res71");
                }
            }
        }

        /// <summary>
        /// Res72 changed from 72 to 27 raises one changing and one changed pair, and the field
        /// switches value between them.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res72
        {
            get { return this._res72; }
            set
            {
                if (this._res72 != value)
                {
                    this.RaiseDataMemberChanging("Res72");
                    this.ValidateProperty("Res72", value);
                    this._res72 = value;
                    this.RaiseDataMemberChanged("Res72");
                }
            }
        }

        /// <summary>
        /// Res73 holds its value independently of Hrs73 and Info73. No code in this class links
        /// members that share a number.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res73
        {
            get { return this._res73; }
            set
            {
                if (this._res73 != value)
                {
                    this.RaiseDataMemberChanging("Res73");
                    this.ValidateProperty("Res73", value);
                    this._res73 = value;
                    this.RaiseDataMemberChanged("Res73");
                }
            }
        }

        /// <summary>
        /// Res74 gets no default other than null, because the constructor assigns nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res74
        {
            get { return this._res74; }
            set
            {
                if (this._res74 != value)
                {
                    this.RaiseDataMemberChanging("Res74");
                    this.ValidateProperty("Res74", value);
                    this._res74 = value;
                    this.RaiseDataMemberChanged("Res74");
                }
            }
        }

        /// <summary>
        /// Res75 is int?, so its serialized form allows nil, and a nil sent by the service is
        /// stored here as null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res75
        {
            get { return this._res75; }
            set
            {
                if (this._res75 != value)
                {
                    this.RaiseDataMemberChanging("Res75");
                    this.ValidateProperty("Res75", value);
                    this._res75 = value;
                    this.RaiseDataMemberChanged("Res75");
                }
            }
        }

        /// <summary>
        /// Res76 from null to 1: the guard passes because null != 1, and changing, validate, store
        /// and changed follow in that order.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res76
        {
            get { return this._res76; }
            set
            {
                if (this._res76 != value)
                {
                    this.RaiseDataMemberChanging("Res76");
                    this.ValidateProperty("Res76", value);
                    this._res76 = value;
                    this.RaiseDataMemberChanged("Res76");
                }
            }
        }

        /// <summary>
        /// Res77 ignores a second 77. Only an assignment that differs from the stored value
        /// notifies.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res77
        {
            get { return this._res77; }
            set
            {
                if (this._res77 != value)
                {
                    this.RaiseDataMemberChanging("Res77");
                    this.ValidateProperty("Res77", value);
                    this._res77 = value;
                    this.RaiseDataMemberChanged("Res77");
                }
            }
        }

        /// <summary>
        /// Res78 keeps its value until it is reassigned. The class has no reset or clear method.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res78
        {
            get { return this._res78; }
            set
            {
                if (this._res78 != value)
                {
                    this.RaiseDataMemberChanging("Res78");
                    this.ValidateProperty("Res78", value);
                    this._res78 = value;
                    this.RaiseDataMemberChanged("Res78");
                }
            }
        }

        /// <summary>
        /// Res79 is the second-to-last Res slot. The run stops at Res80, so the entity has no room
        /// for an eighty-first value of this kind.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res79
        {
            get { return this._res79; }
            set
            {
                if (this._res79 != value)
                {
                    this.RaiseDataMemberChanging("Res79");
                    this.ValidateProperty("Res79", value);
                    this._res79 = value;
                    this.RaiseDataMemberChanged("Res79");
                }
            }
        }

        /// <summary>
        /// Res80 closes the Res run. The decimal? Hrs members that follow use the same setter
        /// shape, with decimal equality in place of int equality.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Res80
        {
            get { return this._res80; }
            set
            {
                if (this._res80 != value)
                {
                    this.RaiseDataMemberChanging("Res80");
                    this.ValidateProperty("Res80", value);
                    this._res80 = value;
                    this.RaiseDataMemberChanged("Res80");
                }
            }
        }

        /// <summary>
        /// Hrs1 begins eighty decimal? members, Hrs1 to Hrs80. Decimal != compares by value and
        /// ignores trailing zeros: with 1.5 stored, assigning 1.50 is skipped, and the field keeps
        /// 1.5 with its original scale.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs1
        {
            get { return this._hrs1; }
            set
            {
                // The Hrs1 guard treats 0 and 0.00 as equal but null and 0 as different, so
                // clearing the member to null always notifies.
                if (this._hrs1 != value)
                {
                    // Changing fires while _hrs1 still holds the old decimal, so the Entity base
                    // sees the prior value before the store.
                    this.RaiseDataMemberChanging("Hrs1");
                    this.ValidateProperty("Hrs1", value);
                    this._hrs1 = value;
                    this.RaiseDataMemberChanged("Hrs1");
                }
            }
        }

        /// <summary>
        /// Hrs2 set from null to 7.25 runs changing, validation, store and changed. A later 7.250
        /// is equal by value and stops at the guard.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs2
        {
            get { return this._hrs2; }
            set
            {
                if (this._hrs2 != value)
                {
                    this.RaiseDataMemberChanging("Hrs2");
                    this.ValidateProperty("Hrs2", value);
                    this._hrs2 = value;
                    this.RaiseDataMemberChanged("Hrs2");
                }
            }
        }

        /// <summary>
        /// Hrs3 stores the decimal exactly as given. The setter does no rounding, so 0.333 stays
        /// 0.333.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs3
        {
            get { return this._hrs3; }
            set
            {
                if (this._hrs3 != value)
                {
                    this.RaiseDataMemberChanging("Hrs3");
                    this.ValidateProperty("Hrs3", value);
                    this._hrs3 = value;
                    this.RaiseDataMemberChanged("Hrs3");
                }
            }
        }

        /// <summary>
        /// Hrs4 has no range attribute, so negative values such as -2.5 validate and are stored
        /// like positive ones.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs4
        {
            get { return this._hrs4; }
            set
            {
                if (this._hrs4 != value)
                {
                    this.RaiseDataMemberChanging("Hrs4");
                    this.ValidateProperty("Hrs4", value);
                    this._hrs4 = value;
                    this.RaiseDataMemberChanged("Hrs4");
                }
            }
        }

        /// <summary>
        /// No code in this class adds Hrs5 into HrsTotal. Setting Hrs5 leaves HrsTotal unchanged.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs5
        {
            get { return this._hrs5; }
            set
            {
                if (this._hrs5 != value)
                {
                    this.RaiseDataMemberChanging("Hrs5");
                    this.ValidateProperty("Hrs5", value);
                    this._hrs5 = value;
                    this.RaiseDataMemberChanged("Hrs5");
                }
            }
        }

        /// <summary>
        /// With Hrs6 at 3, assigning 3.0 is equal by decimal comparison, so no notifications fire
        /// and the stored 3 keeps scale zero.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs6
        {
            get { return this._hrs6; }
            set
            {
                if (this._hrs6 != value)
                {
                    this.RaiseDataMemberChanging("Hrs6");
                    this.ValidateProperty("Hrs6", value);
                    this._hrs6 = value;
                    this.RaiseDataMemberChanged("Hrs6");
                }
            }
        }

        /// <summary>
        /// Hrs7 carries RoundtripOriginal and ConcurrencyCheck, so its loaded decimal goes back
        /// with updates and is part of the concurrency comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs7
        {
            get { return this._hrs7; }
            set
            {
                if (this._hrs7 != value)
                {
                    this.RaiseDataMemberChanging("Hrs7");
                    this.ValidateProperty("Hrs7", value);
                    this._hrs7 = value;
                    this.RaiseDataMemberChanged("Hrs7");
                }
            }
        }

        /// <summary>
        /// All three name strings in the Hrs8 setter must read "Hrs8". A copied block left with
        /// "Hrs7" would report and validate the wrong member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs8
        {
            get { return this._hrs8; }
            set
            {
                if (this._hrs8 != value)
                {
                    this.RaiseDataMemberChanging("Hrs8");
                    this.ValidateProperty("Hrs8", value);
                    this._hrs8 = value;
                    this.RaiseDataMemberChanged("Hrs8");
                }
            }
        }

        /// <summary>
        /// Hrs9 accepts decimal.MaxValue. The setter adds nothing to it, so overflow cannot arise
        /// here.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs9
        {
            get { return this._hrs9; }
            set
            {
                if (this._hrs9 != value)
                {
                    this.RaiseDataMemberChanging("Hrs9");
                    this.ValidateProperty("Hrs9", value);
                    this._hrs9 = value;
                    this.RaiseDataMemberChanged("Hrs9");
                }
            }
        }

        /// <summary>
        /// Hrs10 set from 2.5 to null notifies once. Reading it afterwards returns null, not 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs10
        {
            get { return this._hrs10; }
            set
            {
                if (this._hrs10 != value)
                {
                    this.RaiseDataMemberChanging("Hrs10");
                    this.ValidateProperty("Hrs10", value);
                    this._hrs10 = value;
                    this.RaiseDataMemberChanged("Hrs10");
                }
            }
        }

        /// <summary>
        /// The Hrs11 guard compares only with _hrs11. A value equal to the one loaded but different
        /// from the current one still notifies.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs11
        {
            get { return this._hrs11; }
            set
            {
                if (this._hrs11 != value)
                {
                    this.RaiseDataMemberChanging("Hrs11");
                    this.ValidateProperty("Hrs11", value);
                    this._hrs11 = value;
                    this.RaiseDataMemberChanged("Hrs11");
                }
            }
        }

        /// <summary>
        /// Hrs12 can hold fractional values such as 0.25. ValidateProperty sees the decimal before
        /// it is stored.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs12
        {
            get { return this._hrs12; }
            set
            {
                if (this._hrs12 != value)
                {
                    this.RaiseDataMemberChanging("Hrs12");
                    this.ValidateProperty("Hrs12", value);
                    this._hrs12 = value;
                    this.RaiseDataMemberChanged("Hrs12");
                }
            }
        }

        /// <summary>
        /// With Hrs13 at 8, assigning 8.00 does nothing; assigning 8.01 runs the full sequence.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs13
        {
            get { return this._hrs13; }
            set
            {
                if (this._hrs13 != value)
                {
                    this.RaiseDataMemberChanging("Hrs13");
                    this.ValidateProperty("Hrs13", value);
                    this._hrs13 = value;
                    this.RaiseDataMemberChanged("Hrs13");
                }
            }
        }

        /// <summary>
        /// Setting Hrs14 from null to 0 is a change, because null != 0m is true under lifted
        /// comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs14
        {
            get { return this._hrs14; }
            set
            {
                if (this._hrs14 != value)
                {
                    this.RaiseDataMemberChanging("Hrs14");
                    this.ValidateProperty("Hrs14", value);
                    this._hrs14 = value;
                    this.RaiseDataMemberChanged("Hrs14");
                }
            }
        }

        /// <summary>
        /// DataMember on Hrs15 sets no Name, so the wire name is Hrs15, and renaming the property
        /// renames the contract member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs15
        {
            get { return this._hrs15; }
            set
            {
                if (this._hrs15 != value)
                {
                    this.RaiseDataMemberChanging("Hrs15");
                    this.ValidateProperty("Hrs15", value);
                    this._hrs15 = value;
                    this.RaiseDataMemberChanged("Hrs15");
                }
            }
        }

        /// <summary>
        /// Hrs16 raises changing while _hrs16 holds the old value, and changed after the new one is
        /// stored.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs16
        {
            get { return this._hrs16; }
            set
            {
                if (this._hrs16 != value)
                {
                    this.RaiseDataMemberChanging("Hrs16");
                    this.ValidateProperty("Hrs16", value);
                    this._hrs16 = value;
                    this.RaiseDataMemberChanged("Hrs16");
                }
            }
        }

        /// <summary>
        /// Hrs17 holds up to the decimal type's 28 to 29 significant digits, and the setter keeps
        /// all of them.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs17
        {
            get { return this._hrs17; }
            set
            {
                if (this._hrs17 != value)
                {
                    this.RaiseDataMemberChanging("Hrs17");
                    this.ValidateProperty("Hrs17", value);
                    this._hrs17 = value;
                    this.RaiseDataMemberChanged("Hrs17");
                }
            }
        }

        /// <summary>
        /// Hrs18 is independent of Res18 and Info18. No member reads another that has the same
        /// number.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs18
        {
            get { return this._hrs18; }
            set
            {
                if (this._hrs18 != value)
                {
                    this.RaiseDataMemberChanging("Hrs18");
                    this.ValidateProperty("Hrs18", value);
                    this._hrs18 = value;
                    this.RaiseDataMemberChanged("Hrs18");
                }
            }
        }

        /// <summary>
        /// Changing Hrs19 from 1.1 to 1.10 is skipped, so an edit that only adds trailing zeros
        /// does not mark the entity as changed through this setter.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs19
        {
            get { return this._hrs19; }
            set
            {
                if (this._hrs19 != value)
                {
                    this.RaiseDataMemberChanging("Hrs19");
                    this.ValidateProperty("Hrs19", value);
                    this._hrs19 = value;
                    this.RaiseDataMemberChanged("Hrs19");
                }
            }
        }

        /// <summary>
        /// Hrs20 ends the first quarter of the Hrs run. Every block up to Hrs80 follows the same
        /// guard and call order.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs20
        {
            get { return this._hrs20; }
            set
            {
                if (this._hrs20 != value)
                {
                    this.RaiseDataMemberChanging("Hrs20");
                    this.ValidateProperty("Hrs20", value);
                    this._hrs20 = value;
                    this.RaiseDataMemberChanged("Hrs20");
                }
            }
        }

        /// <summary>
        /// Assigning -0.0 to Hrs21 while it holds 0 is equal under decimal comparison and is
        /// skipped.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs21
        {
            get { return this._hrs21; }
            set
            {
                if (this._hrs21 != value)
                {
                    this.RaiseDataMemberChanging("Hrs21");
                    this.ValidateProperty("Hrs21", value);
                    this._hrs21 = value;
                    this.RaiseDataMemberChanged("Hrs21");
                }
            }
        }

        /// <summary>
        /// Hrs22 from 22.4 to 22.5: changing fires with 22.4 stored, 22.5 is validated and stored,
        /// then changed fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs22
        {
            get { return this._hrs22; }
            set
            {
                if (this._hrs22 != value)
                {
                    this.RaiseDataMemberChanging("Hrs22");
                    this.ValidateProperty("Hrs22", value);
                    this._hrs22 = value;
                    this.RaiseDataMemberChanged("Hrs22");
                }
            }
        }

        /// <summary>
        /// Hrs23 can be cleared and refilled any number of times. Each assignment that differs from
        /// the stored value notifies once.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs23
        {
            get { return this._hrs23; }
            set
            {
                if (this._hrs23 != value)
                {
                    this.RaiseDataMemberChanging("Hrs23");
                    this.ValidateProperty("Hrs23", value);
                    this._hrs23 = value;
                    this.RaiseDataMemberChanged("Hrs23");
                }
            }
        }

        /// <summary>
        /// Hrs24 has no Range or Required attribute for ValidateProperty to check, so any decimal
        /// or null passes.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs24
        {
            get { return this._hrs24; }
            set
            {
                if (this._hrs24 != value)
                {
                    this.RaiseDataMemberChanging("Hrs24");
                    this.ValidateProperty("Hrs24", value);
                    this._hrs24 = value;
                    this.RaiseDataMemberChanged("Hrs24");
                }
            }
        }

        /// <summary>
        /// Reading Hrs25 through its getter triggers no calls; it only returns _hrs25.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs25
        {
            get { return this._hrs25; }
            set
            {
                if (this._hrs25 != value)
                {
                    this.RaiseDataMemberChanging("Hrs25");
                    this.ValidateProperty("Hrs25", value);
                    this._hrs25 = value;
                    this.RaiseDataMemberChanged("Hrs25");
                }
            }
        }

        /// <summary>
        /// When equal values are assigned, Hrs26 keeps the scale of the first: with 4.0 stored,
        /// assigning 4.000 leaves the field at 4.0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs26
        {
            get { return this._hrs26; }
            set
            {
                if (this._hrs26 != value)
                {
                    this.RaiseDataMemberChanging("Hrs26");
                    this.ValidateProperty("Hrs26", value);
                    this._hrs26 = value;
                    this.RaiseDataMemberChanged("Hrs26");
                }
            }
        }

        /// <summary>
        /// Hrs27 stores what it receives. Any formatting or rounding for display has to happen
        /// where the value is shown.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs27
        {
            get { return this._hrs27; }
            set
            {
                if (this._hrs27 != value)
                {
                    this.RaiseDataMemberChanging("Hrs27");
                    this.ValidateProperty("Hrs27", value);
                    this._hrs27 = value;
                    this.RaiseDataMemberChanged("Hrs27");
                }
            }
        }

        /// <summary>
        /// Hrs28 changed from 1 to 2 and back to 1 raises two pairs of notifications, because the
        /// guard sees only the current field.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs28
        {
            get { return this._hrs28; }
            set
            {
                if (this._hrs28 != value)
                {
                    this.RaiseDataMemberChanging("Hrs28");
                    this.ValidateProperty("Hrs28", value);
                    this._hrs28 = value;
                    this.RaiseDataMemberChanged("Hrs28");
                }
            }
        }

        /// <summary>
        /// Hrs29 is flagged ConcurrencyCheck, so a change made to it elsewhere in the meantime can
        /// make a submit fail the concurrency comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs29
        {
            get { return this._hrs29; }
            set
            {
                if (this._hrs29 != value)
                {
                    this.RaiseDataMemberChanging("Hrs29");
                    this.ValidateProperty("Hrs29", value);
                    this._hrs29 = value;
                    this.RaiseDataMemberChanged("Hrs29");
                }
            }
        }

        /// <summary>
        /// Hrs30 is null on a new instance, so an unassigned Hrs slot serializes as null rather
        /// than 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs30
        {
            get { return this._hrs30; }
            set
            {
                if (this._hrs30 != value)
                {
                    this.RaiseDataMemberChanging("Hrs30");
                    this.ValidateProperty("Hrs30", value);
                    this._hrs30 = value;
                    this.RaiseDataMemberChanged("Hrs30");
                }
            }
        }

        /// <summary>
        /// Hrs31 assigned 0.5 and then 0.50 notifies only for the first, because the second is
        /// equal in value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs31
        {
            get { return this._hrs31; }
            set
            {
                if (this._hrs31 != value)
                {
                    this.RaiseDataMemberChanging("Hrs31");
                    this.ValidateProperty("Hrs31", value);
                    this._hrs31 = value;
                    this.RaiseDataMemberChanged("Hrs31");
                }
            }
        }

        /// <summary>
        /// Hrs32's setter order (changing, validate, store, changed) is the same as in every other
        /// numbered member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs32
        {
            get { return this._hrs32; }
            set
            {
                if (this._hrs32 != value)
                {
                    this.RaiseDataMemberChanging("Hrs32");
                    this.ValidateProperty("Hrs32", value);
                    this._hrs32 = value;
                    this.RaiseDataMemberChanged("Hrs32");
                }
            }
        }

        /// <summary>
        /// A negative value such as -1 assigned to Hrs33 is stored, since the class has no sign
        /// check.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs33
        {
            get { return this._hrs33; }
            set
            {
                if (this._hrs33 != value)
                {
                    this.RaiseDataMemberChanging("Hrs33");
                    this.ValidateProperty("Hrs33", value);
                    this._hrs33 = value;
                    this.RaiseDataMemberChanged("Hrs33");
                }
            }
        }

        /// <summary>
        /// Hrs34 and HrsTotal are set separately: changing Hrs34 from 3 to 4 leaves HrsTotal at
        /// whatever it last held.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs34
        {
            get { return this._hrs34; }
            set
            {
                if (this._hrs34 != value)
                {
                    this.RaiseDataMemberChanging("Hrs34");
                    this.ValidateProperty("Hrs34", value);
                    this._hrs34 = value;
                    this.RaiseDataMemberChanged("Hrs34");
                }
            }
        }

        /// <summary>
        /// Hrs35 from null to 35.5: the guard passes, changing fires, 35.5 is validated and stored,
        /// and changed fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs35
        {
            get { return this._hrs35; }
            set
            {
                if (this._hrs35 != value)
                {
                    this.RaiseDataMemberChanging("Hrs35");
                    this.ValidateProperty("Hrs35", value);
                    this._hrs35 = value;
                    this.RaiseDataMemberChanged("Hrs35");
                }
            }
        }

        /// <summary>
        /// Hrs36 passes its literal name to three calls. All three must match for the events and
        /// the validation to refer to this member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs36
        {
            get { return this._hrs36; }
            set
            {
                if (this._hrs36 != value)
                {
                    this.RaiseDataMemberChanging("Hrs36");
                    this.ValidateProperty("Hrs36", value);
                    this._hrs36 = value;
                    this.RaiseDataMemberChanged("Hrs36");
                }
            }
        }

        /// <summary>
        /// The lifted != on Hrs37 is false only when both sides are null or both hold equal
        /// decimals.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs37
        {
            get { return this._hrs37; }
            set
            {
                if (this._hrs37 != value)
                {
                    this.RaiseDataMemberChanging("Hrs37");
                    this.ValidateProperty("Hrs37", value);
                    this._hrs37 = value;
                    this.RaiseDataMemberChanged("Hrs37");
                }
            }
        }

        /// <summary>
        /// Clearing Hrs38 from 0 to null is a change, since 0 and null differ.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs38
        {
            get { return this._hrs38; }
            set
            {
                if (this._hrs38 != value)
                {
                    this.RaiseDataMemberChanging("Hrs38");
                    this.ValidateProperty("Hrs38", value);
                    this._hrs38 = value;
                    this.RaiseDataMemberChanged("Hrs38");
                }
            }
        }

        /// <summary>
        /// The loaded value of Hrs39 is kept for the round trip, so after an edit from 6 to 7 the
        /// original sent back is 6.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs39
        {
            get { return this._hrs39; }
            set
            {
                if (this._hrs39 != value)
                {
                    this.RaiseDataMemberChanging("Hrs39");
                    this.ValidateProperty("Hrs39", value);
                    this._hrs39 = value;
                    this.RaiseDataMemberChanged("Hrs39");
                }
            }
        }

        /// <summary>
        /// Hrs40 closes the first forty Hrs members. Each has its own field, with no shared
        /// storage.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs40
        {
            get { return this._hrs40; }
            set
            {
                if (this._hrs40 != value)
                {
                    this.RaiseDataMemberChanging("Hrs40");
                    this.ValidateProperty("Hrs40", value);
                    this._hrs40 = value;
                    this.RaiseDataMemberChanged("Hrs40");
                }
            }
        }

        /// <summary>
        /// Hrs41 opens the second forty with the same setter shape and decimal equality guard.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs41
        {
            get { return this._hrs41; }
            set
            {
                if (this._hrs41 != value)
                {
                    this.RaiseDataMemberChanging("Hrs41");
                    this.ValidateProperty("Hrs41", value);
                    this._hrs41 = value;
                    this.RaiseDataMemberChanged("Hrs41");
                }
            }
        }

        /// <summary>
        /// With Hrs42 at 1.25, assigning 1.2500 raises nothing; assigning 1.26 raises the changing
        /// and changed pair.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs42
        {
            get { return this._hrs42; }
            set
            {
                if (this._hrs42 != value)
                {
                    this.RaiseDataMemberChanging("Hrs42");
                    this.ValidateProperty("Hrs42", value);
                    this._hrs42 = value;
                    this.RaiseDataMemberChanged("Hrs42");
                }
            }
        }

        /// <summary>
        /// An int assigned to Hrs43 is widened to decimal by C# before the comparison, so 5 and 5.0
        /// are treated as equal.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs43
        {
            get { return this._hrs43; }
            set
            {
                if (this._hrs43 != value)
                {
                    this.RaiseDataMemberChanging("Hrs43");
                    this.ValidateProperty("Hrs43", value);
                    this._hrs43 = value;
                    this.RaiseDataMemberChanged("Hrs43");
                }
            }
        }

        /// <summary>
        /// Hrs44's changed event fires after the store, so a handler reads the new decimal from the
        /// getter.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs44
        {
            get { return this._hrs44; }
            set
            {
                if (this._hrs44 != value)
                {
                    this.RaiseDataMemberChanging("Hrs44");
                    this.ValidateProperty("Hrs44", value);
                    this._hrs44 = value;
                    this.RaiseDataMemberChanged("Hrs44");
                }
            }
        }

        /// <summary>
        /// Hrs45 holds exact base-ten values, so 0.1 plus 0.2 computed in decimal elsewhere and
        /// assigned here equals 0.3 exactly.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs45
        {
            get { return this._hrs45; }
            set
            {
                if (this._hrs45 != value)
                {
                    this.RaiseDataMemberChanging("Hrs45");
                    this.ValidateProperty("Hrs45", value);
                    this._hrs45 = value;
                    this.RaiseDataMemberChanged("Hrs45");
                }
            }
        }

        /// <summary>
        /// Hrs46 given the same value twice notifies only once; the second assignment ends at the
        /// guard.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs46
        {
            get { return this._hrs46; }
            set
            {
                if (this._hrs46 != value)
                {
                    this.RaiseDataMemberChanging("Hrs46");
                    this.ValidateProperty("Hrs46", value);
                    this._hrs46 = value;
                    this.RaiseDataMemberChanged("Hrs46");
                }
            }
        }

        /// <summary>
        /// Hrs47 has no attribute beyond the shared three, so every decimal value and null is
        /// accepted.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs47
        {
            get { return this._hrs47; }
            set
            {
                if (this._hrs47 != value)
                {
                    this.RaiseDataMemberChanging("Hrs47");
                    this.ValidateProperty("Hrs47", value);
                    this._hrs47 = value;
                    this.RaiseDataMemberChanged("Hrs47");
                }
            }
        }

        /// <summary>
        /// Hrs48 from 48 to 24 notifies once, with _hrs48 still 48 during changing and 24 during
        /// changed.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs48
        {
            get { return this._hrs48; }
            set
            {
                if (this._hrs48 != value)
                {
                    this.RaiseDataMemberChanging("Hrs48");
                    this.ValidateProperty("Hrs48", value);
                    this._hrs48 = value;
                    this.RaiseDataMemberChanged("Hrs48");
                }
            }
        }

        /// <summary>
        /// Hrs49 is serialized as a nullable decimal, so a nil value arrives as null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs49
        {
            get { return this._hrs49; }
            set
            {
                if (this._hrs49 != value)
                {
                    this.RaiseDataMemberChanging("Hrs49");
                    this.ValidateProperty("Hrs49", value);
                    this._hrs49 = value;
                    this.RaiseDataMemberChanged("Hrs49");
                }
            }
        }

        /// <summary>
        /// Hrs50 is independent of its neighbours; changing it affects no other slot and no total.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs50
        {
            get { return this._hrs50; }
            set
            {
                if (this._hrs50 != value)
                {
                    this.RaiseDataMemberChanging("Hrs50");
                    this.ValidateProperty("Hrs50", value);
                    this._hrs50 = value;
                    this.RaiseDataMemberChanged("Hrs50");
                }
            }
        }

        /// <summary>
        /// With Hrs51 at 0.00, assigning 0 is equal and skipped; assigning 0.01 notifies.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs51
        {
            get { return this._hrs51; }
            set
            {
                if (this._hrs51 != value)
                {
                    this.RaiseDataMemberChanging("Hrs51");
                    this.ValidateProperty("Hrs51", value);
                    this._hrs51 = value;
                    this.RaiseDataMemberChanged("Hrs51");
                }
            }
        }

        /// <summary>
        /// Hrs52 keeps the last value that differed from the stored one. Equal values assigned
        /// after it do nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs52
        {
            get { return this._hrs52; }
            set
            {
                if (this._hrs52 != value)
                {
                    this.RaiseDataMemberChanging("Hrs52");
                    this.ValidateProperty("Hrs52", value);
                    this._hrs52 = value;
                    this.RaiseDataMemberChanged("Hrs52");
                }
            }
        }

        /// <summary>
        /// Hrs53's field _hrs53 is written in this setter and nowhere else in the class.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs53
        {
            get { return this._hrs53; }
            set
            {
                if (this._hrs53 != value)
                {
                    this.RaiseDataMemberChanging("Hrs53");
                    this.ValidateProperty("Hrs53", value);
                    this._hrs53 = value;
                    this.RaiseDataMemberChanged("Hrs53");
                }
            }
        }

        /// <summary>
        /// For Hrs54, null over null is the only null case the guard skips.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs54
        {
            get { return this._hrs54; }
            set
            {
                if (this._hrs54 != value)
                {
                    this.RaiseDataMemberChanging("Hrs54");
                    this.ValidateProperty("Hrs54", value);
                    this._hrs54 = value;
                    this.RaiseDataMemberChanged("Hrs54");
                }
            }
        }

        /// <summary>
        /// Assigning 5.5 to Hrs55 while it holds 5.5 raises nothing, so bindings get no change
        /// event.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs55
        {
            get { return this._hrs55; }
            set
            {
                if (this._hrs55 != value)
                {
                    this.RaiseDataMemberChanging("Hrs55");
                    this.ValidateProperty("Hrs55", value);
                    this._hrs55 = value;
                    this.RaiseDataMemberChanged("Hrs55");
                }
            }
        }

        /// <summary>
        /// Hrs56 is validated before the store, and the only attributes checked are those on Hrs56
        /// itself.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs56
        {
            get { return this._hrs56; }
            set
            {
                if (this._hrs56 != value)
                {
                    this.RaiseDataMemberChanging("Hrs56");
                    this.ValidateProperty("Hrs56", value);
                    this._hrs56 = value;
                    this.RaiseDataMemberChanged("Hrs56");
                }
            }
        }

        /// <summary>
        /// Hrs57 can hold values with many fraction digits, such as 1.123456, and the setter does
        /// not truncate them.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs57
        {
            get { return this._hrs57; }
            set
            {
                if (this._hrs57 != value)
                {
                    this.RaiseDataMemberChanging("Hrs57");
                    this.ValidateProperty("Hrs57", value);
                    this._hrs57 = value;
                    this.RaiseDataMemberChanged("Hrs57");
                }
            }
        }

        /// <summary>
        /// Hrs58 and Hrs59 share only the pattern. Each keeps its own original for the round trip.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs58
        {
            get { return this._hrs58; }
            set
            {
                if (this._hrs58 != value)
                {
                    this.RaiseDataMemberChanging("Hrs58");
                    this.ValidateProperty("Hrs58", value);
                    this._hrs58 = value;
                    this.RaiseDataMemberChanged("Hrs58");
                }
            }
        }

        /// <summary>
        /// Hrs59 moved from 9 to 9.5 and then to 9.50 notifies once, for the first step only.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs59
        {
            get { return this._hrs59; }
            set
            {
                if (this._hrs59 != value)
                {
                    this.RaiseDataMemberChanging("Hrs59");
                    this.ValidateProperty("Hrs59", value);
                    this._hrs59 = value;
                    this.RaiseDataMemberChanged("Hrs59");
                }
            }
        }

        /// <summary>
        /// Hrs60 marks three quarters of the run. The last twenty members follow the same shape.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs60
        {
            get { return this._hrs60; }
            set
            {
                if (this._hrs60 != value)
                {
                    this.RaiseDataMemberChanging("Hrs60");
                    this.ValidateProperty("Hrs60", value);
                    this._hrs60 = value;
                    this.RaiseDataMemberChanged("Hrs60");
                }
            }
        }

        /// <summary>
        /// Hrs61 cleared from 1 to null and then set to 1 again notifies twice.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs61
        {
            get { return this._hrs61; }
            set
            {
                if (this._hrs61 != value)
                {
                    this.RaiseDataMemberChanging("Hrs61");
                    this.ValidateProperty("Hrs61", value);
                    this._hrs61 = value;
                    this.RaiseDataMemberChanged("Hrs61");
                }
            }
        }

        /// <summary>
        /// Hrs62 accepts decimal.MinValue, since no lower bound applies.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs62
        {
            get { return this._hrs62; }
            set
            {
                if (this._hrs62 != value)
                {
                    this.RaiseDataMemberChanging("Hrs62");
                    this.ValidateProperty("Hrs62", value);
                    this._hrs62 = value;
                    this.RaiseDataMemberChanged("Hrs62");
                }
            }
        }

        /// <summary>
        /// Hrs63's name string identifies the member both in change events and in validation, so it
        /// must equal the property name.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs63
        {
            get { return this._hrs63; }
            set
            {
                if (this._hrs63 != value)
                {
                    this.RaiseDataMemberChanging("Hrs63");
                    this.ValidateProperty("Hrs63", value);
                    this._hrs63 = value;
                    this.RaiseDataMemberChanged("Hrs63");
                }
            }
        }

        /// <summary>
        /// Hrs64 from 6.4 to 64: changing fires with 6.4 stored, 64 is validated and stored, and
        /// changed fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs64
        {
            get { return this._hrs64; }
            set
            {
                if (this._hrs64 != value)
                {
                    this.RaiseDataMemberChanging("Hrs64");
                    this.ValidateProperty("Hrs64", value);
                    this._hrs64 = value;
                    this.RaiseDataMemberChanged("Hrs64");
                }
            }
        }

        /// <summary>
        /// Hrs65 keeps the first scale when equal values are assigned: with 2.50 stored, assigning
        /// 2.5 leaves the field at 2.50.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs65
        {
            get { return this._hrs65; }
            set
            {
                if (this._hrs65 != value)
                {
                    this.RaiseDataMemberChanging("Hrs65");
                    this.ValidateProperty("Hrs65", value);
                    this._hrs65 = value;
                    this.RaiseDataMemberChanged("Hrs65");
                }
            }
        }

        /// <summary>
        /// No other member reads Hrs66; its value matters only to code that consumes the entity.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs66
        {
            get { return this._hrs66; }
            set
            {
                if (this._hrs66 != value)
                {
                    this.RaiseDataMemberChanging("Hrs66");
                    this.ValidateProperty("Hrs66", value);
                    this._hrs66 = value;
                    this.RaiseDataMemberChanged("Hrs66");
                }
            }
        }

        /// <summary>
        /// DataMember on Hrs67 has no Name, so the wire name is Hrs67.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs67
        {
            get { return this._hrs67; }
            set
            {
                if (this._hrs67 != value)
                {
                    this.RaiseDataMemberChanging("Hrs67");
                    this.ValidateProperty("Hrs67", value);
                    this._hrs67 = value;
                    this.RaiseDataMemberChanged("Hrs67");
                }
            }
        }

        /// <summary>
        /// Hrs68 set to 0 from null notifies, and to null from 0 notifies, but 0 to 0.0 does not.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs68
        {
            get { return this._hrs68; }
            set
            {
                if (this._hrs68 != value)
                {
                    this.RaiseDataMemberChanging("Hrs68");
                    this.ValidateProperty("Hrs68", value);
                    this._hrs68 = value;
                    this.RaiseDataMemberChanged("Hrs68");
                }
            }
        }

        /// <summary>
        /// Hrs69 is a ConcurrencyCheck member, so its loaded value is part of the concurrency
        /// comparison on submit.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs69
        {
            get { return this._hrs69; }
            set
            {
                if (this._hrs69 != value)
                {
                    this.RaiseDataMemberChanging("Hrs69");
                    this.ValidateProperty("Hrs69", value);
                    this._hrs69 = value;
                    this.RaiseDataMemberChanged("Hrs69");
                }
            }
        }

        /// <summary>
        /// Hrs70 raises changing before validation, so the framework records the pending edit while
        /// _hrs70 still holds the old value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs70
        {
            get { return this._hrs70; }
            set
            {
                if (this._hrs70 != value)
                {
                    this.RaiseDataMemberChanging("Hrs70");
                    this.ValidateProperty("Hrs70", value);
                    this._hrs70 = value;
                    this.RaiseDataMemberChanged("Hrs70");
                }
            }
        }

        /// <summary>
        /// Hrs71 accepts fractional negatives such as -0.75 like any other value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs71
        {
            get { return this._hrs71; }
            set
            {
                if (this._hrs71 != value)
                {
                    this.RaiseDataMemberChanging("Hrs71");
                    this.ValidateProperty("Hrs71", value);
                    this._hrs71 = value;
                    this.RaiseDataMemberChanged("Hrs71");
                }
            }
        }

        /// <summary>
        /// After the first assignment of 7.2, assigning 7.2 to Hrs72 again does nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs72
        {
            get { return this._hrs72; }
            set
            {
                if (this._hrs72 != value)
                {
                    this.RaiseDataMemberChanging("Hrs72");
                    this.ValidateProperty("Hrs72", value);
                    this._hrs72 = value;
                    this.RaiseDataMemberChanged("Hrs72");
                }
            }
        }

        /// <summary>
        /// Hrs73 is not linked to Res73 or Info73. Sharing a number does not mean sharing logic.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs73
        {
            get { return this._hrs73; }
            set
            {
                if (this._hrs73 != value)
                {
                    this.RaiseDataMemberChanging("Hrs73");
                    this.ValidateProperty("Hrs73", value);
                    this._hrs73 = value;
                    this.RaiseDataMemberChanged("Hrs73");
                }
            }
        }

        /// <summary>
        /// Hrs74 is null on a fresh instance and stays null until assigned.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs74
        {
            get { return this._hrs74; }
            set
            {
                if (this._hrs74 != value)
                {
                    this.RaiseDataMemberChanging("Hrs74");
                    this.ValidateProperty("Hrs74", value);
                    this._hrs74 = value;
                    this.RaiseDataMemberChanged("Hrs74");
                }
            }
        }

        /// <summary>
        /// Hrs75's getter returns the field as is, with no rounding on read.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs75
        {
            get { return this._hrs75; }
            set
            {
                if (this._hrs75 != value)
                {
                    this.RaiseDataMemberChanging("Hrs75");
                    this.ValidateProperty("Hrs75", value);
                    this._hrs75 = value;
                    this.RaiseDataMemberChanged("Hrs75");
                }
            }
        }

        /// <summary>
        /// With Hrs76 at 1, assigning 1.0000 is skipped, and the stored 1 keeps scale zero.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs76
        {
            get { return this._hrs76; }
            set
            {
                if (this._hrs76 != value)
                {
                    this.RaiseDataMemberChanging("Hrs76");
                    this.ValidateProperty("Hrs76", value);
                    this._hrs76 = value;
                    this.RaiseDataMemberChanged("Hrs76");
                }
            }
        }

        /// <summary>
        /// Hrs77 set to 77.7 and then 77.77 notifies twice, because the two values differ by 0.07.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs77
        {
            get { return this._hrs77; }
            set
            {
                if (this._hrs77 != value)
                {
                    this.RaiseDataMemberChanging("Hrs77");
                    this.ValidateProperty("Hrs77", value);
                    this._hrs77 = value;
                    this.RaiseDataMemberChanged("Hrs77");
                }
            }
        }

        /// <summary>
        /// The Hrs78 guard uses decimal value equality, never reference identity or string form.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs78
        {
            get { return this._hrs78; }
            set
            {
                if (this._hrs78 != value)
                {
                    this.RaiseDataMemberChanging("Hrs78");
                    this.ValidateProperty("Hrs78", value);
                    this._hrs78 = value;
                    this.RaiseDataMemberChanged("Hrs78");
                }
            }
        }

        /// <summary>
        /// Hrs79 is the second-to-last Hrs slot; the run stops at Hrs80.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs79
        {
            get { return this._hrs79; }
            set
            {
                if (this._hrs79 != value)
                {
                    this.RaiseDataMemberChanging("Hrs79");
                    this.ValidateProperty("Hrs79", value);
                    this._hrs79 = value;
                    this.RaiseDataMemberChanged("Hrs79");
                }
            }
        }

        /// <summary>
        /// Hrs80 ends the numbered decimal members. HrsTotal follows with the same decimal? type
        /// and setter shape.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? Hrs80
        {
            get { return this._hrs80; }
            set
            {
                if (this._hrs80 != value)
                {
                    this.RaiseDataMemberChanging("Hrs80");
                    this.ValidateProperty("Hrs80", value);
                    this._hrs80 = value;
                    this.RaiseDataMemberChanged("Hrs80");
                }
            }
        }

        /// <summary>
        /// HrsTotal is stored exactly as assigned. No code here adds Hrs1 through Hrs80 into it, so
        /// raising Hrs1 from 2 to 3 leaves HrsTotal unchanged, and a caller that wants the two to
        /// agree must assign HrsTotal itself.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? HrsTotal
        {
            get { return this._hrsTotal; }
            set
            {
                // Like the Hrs slots, HrsTotal compares by decimal value, so with 40 stored an
                // assignment of 40.00 is skipped.
                if (this._hrsTotal != value)
                {
                    this.RaiseDataMemberChanging("HrsTotal");
                    this.ValidateProperty("HrsTotal", value);
                    this._hrsTotal = value;
                    this.RaiseDataMemberChanged("HrsTotal");
                }
            }
        }

        /// <summary>
        /// Info1 begins the last run of eighty int? members, Info1 to Info80, with the same
        /// attributes and setter shape as the Res run.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info1
        {
            get { return this._info1; }
            set
            {
                if (this._info1 != value)
                {
                    this.RaiseDataMemberChanging("Info1");
                    this.ValidateProperty("Info1", value);
                    this._info1 = value;
                    this.RaiseDataMemberChanged("Info1");
                }
            }
        }

        /// <summary>
        /// Info2 set from null to 2 notifies once; assigning 2 again ends at the guard.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info2
        {
            get { return this._info2; }
            set
            {
                if (this._info2 != value)
                {
                    this.RaiseDataMemberChanging("Info2");
                    this.ValidateProperty("Info2", value);
                    this._info2 = value;
                    this.RaiseDataMemberChanged("Info2");
                }
            }
        }

        /// <summary>
        /// Info3 accepts any int, negative or positive, since no range attribute is present.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info3
        {
            get { return this._info3; }
            set
            {
                if (this._info3 != value)
                {
                    this.RaiseDataMemberChanging("Info3");
                    this.ValidateProperty("Info3", value);
                    this._info3 = value;
                    this.RaiseDataMemberChanged("Info3");
                }
            }
        }

        /// <summary>
        /// RoundtripOriginal sends Info4's loaded value back with updates, and ConcurrencyCheck
        /// puts it in the concurrency comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info4
        {
            get { return this._info4; }
            set
            {
                if (this._info4 != value)
                {
                    this.RaiseDataMemberChanging("Info4");
                    this.ValidateProperty("Info4", value);
                    this._info4 = value;
                    this.RaiseDataMemberChanged("Info4");
                }
            }
        }

        /// <summary>
        /// All three name strings in Info5's setter must equal "Info5" for the events and the
        /// validation to refer to this member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info5
        {
            get { return this._info5; }
            set
            {
                if (this._info5 != value)
                {
                    this.RaiseDataMemberChanging("Info5");
                    this.ValidateProperty("Info5", value);
                    this._info5 = value;
                    this.RaiseDataMemberChanged("Info5");
                }
            }
        }

        /// <summary>
        /// Clearing Info6 from 0 to null is a change, because null and 0 are distinct for int?.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info6
        {
            get { return this._info6; }
            set
            {
                if (this._info6 != value)
                {
                    this.RaiseDataMemberChanging("Info6");
                    this.ValidateProperty("Info6", value);
                    this._info6 = value;
                    this.RaiseDataMemberChanged("Info6");
                }
            }
        }

        /// <summary>
        /// Info7 stores exactly what it receives; int.MaxValue is kept without arithmetic.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info7
        {
            get { return this._info7; }
            set
            {
                if (this._info7 != value)
                {
                    this.RaiseDataMemberChanging("Info7");
                    this.ValidateProperty("Info7", value);
                    this._info7 = value;
                    this.RaiseDataMemberChanged("Info7");
                }
            }
        }

        /// <summary>
        /// Info8 from 8 to 9: changing fires with 8 stored, 9 is validated and stored, then changed
        /// fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info8
        {
            get { return this._info8; }
            set
            {
                if (this._info8 != value)
                {
                    this.RaiseDataMemberChanging("Info8");
                    this.ValidateProperty("Info8", value);
                    this._info8 = value;
                    this.RaiseDataMemberChanged("Info8");
                }
            }
        }

        /// <summary>
        /// Info9's getter only returns _info9, so reads raise no events.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info9
        {
            get { return this._info9; }
            set
            {
                if (this._info9 != value)
                {
                    this.RaiseDataMemberChanging("Info9");
                    this.ValidateProperty("Info9", value);
                    this._info9 = value;
                    this.RaiseDataMemberChanged("Info9");
                }
            }
        }

        /// <summary>
        /// Info10's wire name is Info10, because DataMember sets no Name.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info10
        {
            get { return this._info10; }
            set
            {
                if (this._info10 != value)
                {
                    this.RaiseDataMemberChanging("Info10");
                    this.ValidateProperty("Info10", value);
                    this._info10 = value;
                    this.RaiseDataMemberChanged("Info10");
                }
            }
        }

        /// <summary>
        /// With Info11 at 11, assigning 11 does nothing; assigning null notifies.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info11
        {
            get { return this._info11; }
            set
            {
                if (this._info11 != value)
                {
                    this.RaiseDataMemberChanging("Info11");
                    this.ValidateProperty("Info11", value);
                    this._info11 = value;
                    this.RaiseDataMemberChanged("Info11");
                }
            }
        }

        /// <summary>
        /// Info12 is independent of Res12 and Hrs12, and nothing in the class relates them.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info12
        {
            get { return this._info12; }
            set
            {
                if (this._info12 != value)
                {
                    this.RaiseDataMemberChanging("Info12");
                    this.ValidateProperty("Info12", value);
                    this._info12 = value;
                    this.RaiseDataMemberChanged("Info12");
                }
            }
        }

        /// <summary>
        /// Info13 is null on a new instance and serializes as null until set.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info13
        {
            get { return this._info13; }
            set
            {
                if (this._info13 != value)
                {
                    this.RaiseDataMemberChanging("Info13");
                    this.ValidateProperty("Info13", value);
                    this._info13 = value;
                    this.RaiseDataMemberChanged("Info13");
                }
            }
        }

        /// <summary>
        /// Info14 raises changing before validation and store, and changed after.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info14
        {
            get { return this._info14; }
            set
            {
                if (this._info14 != value)
                {
                    this.RaiseDataMemberChanging("Info14");
                    this.ValidateProperty("Info14", value);
                    this._info14 = value;
                    this.RaiseDataMemberChanged("Info14");
                }
            }
        }

        /// <summary>
        /// Info15 accepts int.MinValue, since no lower bound exists.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info15
        {
            get { return this._info15; }
            set
            {
                if (this._info15 != value)
                {
                    this.RaiseDataMemberChanging("Info15");
                    this.ValidateProperty("Info15", value);
                    this._info15 = value;
                    this.RaiseDataMemberChanged("Info15");
                }
            }
        }

        /// <summary>
        /// Info16 holding 1, set to 2 and then back to 1, notifies twice, because the guard sees
        /// only the current value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info16
        {
            get { return this._info16; }
            set
            {
                if (this._info16 != value)
                {
                    this.RaiseDataMemberChanging("Info16");
                    this.ValidateProperty("Info16", value);
                    this._info16 = value;
                    this.RaiseDataMemberChanged("Info16");
                }
            }
        }

        /// <summary>
        /// Info17 has no Required attribute, so null passes validation.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info17
        {
            get { return this._info17; }
            set
            {
                if (this._info17 != value)
                {
                    this.RaiseDataMemberChanging("Info17");
                    this.ValidateProperty("Info17", value);
                    this._info17 = value;
                    this.RaiseDataMemberChanged("Info17");
                }
            }
        }

        /// <summary>
        /// Info18 keeps no history beyond its one field.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info18
        {
            get { return this._info18; }
            set
            {
                if (this._info18 != value)
                {
                    this.RaiseDataMemberChanging("Info18");
                    this.ValidateProperty("Info18", value);
                    this._info18 = value;
                    this.RaiseDataMemberChanged("Info18");
                }
            }
        }

        /// <summary>
        /// Setting Info19 from null to 0 is a change, since null != 0.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info19
        {
            get { return this._info19; }
            set
            {
                if (this._info19 != value)
                {
                    this.RaiseDataMemberChanging("Info19");
                    this.ValidateProperty("Info19", value);
                    this._info19 = value;
                    this.RaiseDataMemberChanged("Info19");
                }
            }
        }

        /// <summary>
        /// Info20 closes the first quarter of the Info run; the remaining sixty members follow the
        /// same shape.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info20
        {
            get { return this._info20; }
            set
            {
                if (this._info20 != value)
                {
                    this.RaiseDataMemberChanging("Info20");
                    this.ValidateProperty("Info20", value);
                    this._info20 = value;
                    this.RaiseDataMemberChanged("Info20");
                }
            }
        }

        /// <summary>
        /// Info21's field is written only in this setter within the class, so every write comes
        /// with notifications.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info21
        {
            get { return this._info21; }
            set
            {
                if (this._info21 != value)
                {
                    this.RaiseDataMemberChanging("Info21");
                    this.ValidateProperty("Info21", value);
                    this._info21 = value;
                    this.RaiseDataMemberChanged("Info21");
                }
            }
        }

        /// <summary>
        /// Setting Info22 to -22 from 22 is a change, because sign counts.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info22
        {
            get { return this._info22; }
            set
            {
                if (this._info22 != value)
                {
                    this.RaiseDataMemberChanging("Info22");
                    this.ValidateProperty("Info22", value);
                    this._info22 = value;
                    this.RaiseDataMemberChanged("Info22");
                }
            }
        }

        /// <summary>
        /// Because Info23 carries ConcurrencyCheck, a change made to it elsewhere in the meantime
        /// can make a submit fail the comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info23
        {
            get { return this._info23; }
            set
            {
                if (this._info23 != value)
                {
                    this.RaiseDataMemberChanging("Info23");
                    this.ValidateProperty("Info23", value);
                    this._info23 = value;
                    this.RaiseDataMemberChanged("Info23");
                }
            }
        }

        /// <summary>
        /// Setting Info24 to 24 twice notifies once.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info24
        {
            get { return this._info24; }
            set
            {
                if (this._info24 != value)
                {
                    this.RaiseDataMemberChanging("Info24");
                    this.ValidateProperty("Info24", value);
                    this._info24 = value;
                    this.RaiseDataMemberChanged("Info24");
                }
            }
        }

        /// <summary>
        /// Info25's name strings must stay in step with the property name whenever a block is
        /// copied.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info25
        {
            get { return this._info25; }
            set
            {
                if (this._info25 != value)
                {
                    this.RaiseDataMemberChanging("Info25");
                    this.ValidateProperty("Info25", value);
                    this._info25 = value;
                    this.RaiseDataMemberChanged("Info25");
                }
            }
        }

        /// <summary>
        /// Info26 from 26 to 62 notifies once, with _info26 still 26 while changing fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info26
        {
            get { return this._info26; }
            set
            {
                if (this._info26 != value)
                {
                    this.RaiseDataMemberChanging("Info26");
                    this.ValidateProperty("Info26", value);
                    this._info26 = value;
                    this.RaiseDataMemberChanged("Info26");
                }
            }
        }

        /// <summary>
        /// Info27 does no conversion or normalisation, so -1 stays -1.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info27
        {
            get { return this._info27; }
            set
            {
                if (this._info27 != value)
                {
                    this.RaiseDataMemberChanging("Info27");
                    this.ValidateProperty("Info27", value);
                    this._info27 = value;
                    this.RaiseDataMemberChanged("Info27");
                }
            }
        }

        /// <summary>
        /// For Info28, null over null is the only null assignment the guard skips.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info28
        {
            get { return this._info28; }
            set
            {
                if (this._info28 != value)
                {
                    this.RaiseDataMemberChanging("Info28");
                    this.ValidateProperty("Info28", value);
                    this._info28 = value;
                    this.RaiseDataMemberChanged("Info28");
                }
            }
        }

        /// <summary>
        /// Info29 is serialized as a nullable int, so a nil value arrives as null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info29
        {
            get { return this._info29; }
            set
            {
                if (this._info29 != value)
                {
                    this.RaiseDataMemberChanging("Info29");
                    this.ValidateProperty("Info29", value);
                    this._info29 = value;
                    this.RaiseDataMemberChanged("Info29");
                }
            }
        }

        /// <summary>
        /// Info30 changed from 3 to 30 and then set to 30 again notifies once.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info30
        {
            get { return this._info30; }
            set
            {
                if (this._info30 != value)
                {
                    this.RaiseDataMemberChanging("Info30");
                    this.ValidateProperty("Info30", value);
                    this._info30 = value;
                    this.RaiseDataMemberChanged("Info30");
                }
            }
        }

        /// <summary>
        /// The lifted comparison on Info31 is false only for two nulls or two equal ints.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info31
        {
            get { return this._info31; }
            set
            {
                if (this._info31 != value)
                {
                    this.RaiseDataMemberChanging("Info31");
                    this.ValidateProperty("Info31", value);
                    this._info31 = value;
                    this.RaiseDataMemberChanged("Info31");
                }
            }
        }

        /// <summary>
        /// Info32's loaded value stays available for the round trip, even after several edits.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info32
        {
            get { return this._info32; }
            set
            {
                if (this._info32 != value)
                {
                    this.RaiseDataMemberChanging("Info32");
                    this.ValidateProperty("Info32", value);
                    this._info32 = value;
                    this.RaiseDataMemberChanged("Info32");
                }
            }
        }

        /// <summary>
        /// Reading Info33 returns null, not 0, when it has never been set.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info33
        {
            get { return this._info33; }
            set
            {
                if (this._info33 != value)
                {
                    this.RaiseDataMemberChanging("Info33");
                    this.ValidateProperty("Info33", value);
                    this._info33 = value;
                    this.RaiseDataMemberChanged("Info33");
                }
            }
        }

        /// <summary>
        /// No other member of this class reads Info34.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info34
        {
            get { return this._info34; }
            set
            {
                if (this._info34 != value)
                {
                    this.RaiseDataMemberChanging("Info34");
                    this.ValidateProperty("Info34", value);
                    this._info34 = value;
                    this.RaiseDataMemberChanged("Info34");
                }
            }
        }

        /// <summary>
        /// Info35 from 0 to 35: the guard passes, then changing, validate, store and changed run in
        /// order.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info35
        {
            get { return this._info35; }
            set
            {
                if (this._info35 != value)
                {
                    this.RaiseDataMemberChanging("Info35");
                    this.ValidateProperty("Info35", value);
                    this._info35 = value;
                    this.RaiseDataMemberChanged("Info35");
                }
            }
        }

        /// <summary>
        /// Info36's validation sees only Info36's own attributes and the incoming value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info36
        {
            get { return this._info36; }
            set
            {
                if (this._info36 != value)
                {
                    this.RaiseDataMemberChanging("Info36");
                    this.ValidateProperty("Info36", value);
                    this._info36 = value;
                    this.RaiseDataMemberChanged("Info36");
                }
            }
        }

        /// <summary>
        /// Info37 accepts 2,000,000 as readily as 2.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info37
        {
            get { return this._info37; }
            set
            {
                if (this._info37 != value)
                {
                    this.RaiseDataMemberChanging("Info37");
                    this.ValidateProperty("Info37", value);
                    this._info37 = value;
                    this.RaiseDataMemberChanged("Info37");
                }
            }
        }

        /// <summary>
        /// If Info38 holds a number, setting it to null twice notifies only the first time.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info38
        {
            get { return this._info38; }
            set
            {
                if (this._info38 != value)
                {
                    this.RaiseDataMemberChanging("Info38");
                    this.ValidateProperty("Info38", value);
                    this._info38 = value;
                    this.RaiseDataMemberChanged("Info38");
                }
            }
        }

        /// <summary>
        /// Info39 raises changed after the store, so handlers read the new value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info39
        {
            get { return this._info39; }
            set
            {
                if (this._info39 != value)
                {
                    this.RaiseDataMemberChanging("Info39");
                    this.ValidateProperty("Info39", value);
                    this._info39 = value;
                    this.RaiseDataMemberChanged("Info39");
                }
            }
        }

        /// <summary>
        /// Info40 closes the first half of the Info run.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info40
        {
            get { return this._info40; }
            set
            {
                if (this._info40 != value)
                {
                    this.RaiseDataMemberChanging("Info40");
                    this.ValidateProperty("Info40", value);
                    this._info40 = value;
                    this.RaiseDataMemberChanged("Info40");
                }
            }
        }

        /// <summary>
        /// Info41 opens the second half, with the same rules on null, equality and call order.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info41
        {
            get { return this._info41; }
            set
            {
                if (this._info41 != value)
                {
                    this.RaiseDataMemberChanging("Info41");
                    this.ValidateProperty("Info41", value);
                    this._info41 = value;
                    this.RaiseDataMemberChanged("Info41");
                }
            }
        }

        /// <summary>
        /// Info42 set from null to 42 notifies once.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info42
        {
            get { return this._info42; }
            set
            {
                if (this._info42 != value)
                {
                    this.RaiseDataMemberChanging("Info42");
                    this.ValidateProperty("Info42", value);
                    this._info42 = value;
                    this.RaiseDataMemberChanged("Info42");
                }
            }
        }

        /// <summary>
        /// Info43's wire name is its property name, because DataMember gives no Name.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info43
        {
            get { return this._info43; }
            set
            {
                if (this._info43 != value)
                {
                    this.RaiseDataMemberChanging("Info43");
                    this.ValidateProperty("Info43", value);
                    this._info43 = value;
                    this.RaiseDataMemberChanged("Info43");
                }
            }
        }

        /// <summary>
        /// While Info44 holds 44, assigning another 44 is ignored.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info44
        {
            get { return this._info44; }
            set
            {
                if (this._info44 != value)
                {
                    this.RaiseDataMemberChanging("Info44");
                    this.ValidateProperty("Info44", value);
                    this._info44 = value;
                    this.RaiseDataMemberChanged("Info44");
                }
            }
        }

        /// <summary>
        /// Info45 changed from 5 to -5 notifies, because the guard compares exact values.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info45
        {
            get { return this._info45; }
            set
            {
                if (this._info45 != value)
                {
                    this.RaiseDataMemberChanging("Info45");
                    this.ValidateProperty("Info45", value);
                    this._info45 = value;
                    this.RaiseDataMemberChanged("Info45");
                }
            }
        }

        /// <summary>
        /// Info46 is independent of Res46 and Hrs46.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info46
        {
            get { return this._info46; }
            set
            {
                if (this._info46 != value)
                {
                    this.RaiseDataMemberChanging("Info46");
                    this.ValidateProperty("Info46", value);
                    this._info46 = value;
                    this.RaiseDataMemberChanged("Info46");
                }
            }
        }

        /// <summary>
        /// Info47 has no range attribute, so any int is accepted.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info47
        {
            get { return this._info47; }
            set
            {
                if (this._info47 != value)
                {
                    this.RaiseDataMemberChanging("Info47");
                    this.ValidateProperty("Info47", value);
                    this._info47 = value;
                    this.RaiseDataMemberChanged("Info47");
                }
            }
        }

        /// <summary>
        /// Info48 from 0 to 1: changing fires with 0 stored, 1 is validated and stored, changed
        /// fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info48
        {
            get { return this._info48; }
            set
            {
                if (this._info48 != value)
                {
                    this.RaiseDataMemberChanging("Info48");
                    this.ValidateProperty("Info48", value);
                    this._info48 = value;
                    this.RaiseDataMemberChanged("Info48");
                }
            }
        }

        /// <summary>
        /// Info49 is null on a new instance, so an unassigned slot serializes as null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info49
        {
            get { return this._info49; }
            set
            {
                if (this._info49 != value)
                {
                    this.RaiseDataMemberChanging("Info49");
                    this.ValidateProperty("Info49", value);
                    this._info49 = value;
                    this.RaiseDataMemberChanged("Info49");
                }
            }
        }

        /// <summary>
        /// Info50 carries ConcurrencyCheck like every other member, so its loaded value is part of
        /// the comparison on submit.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info50
        {
            get { return this._info50; }
            set
            {
                if (this._info50 != value)
                {
                    this.RaiseDataMemberChanging("Info50");
                    this.ValidateProperty("Info50", value);
                    this._info50 = value;
                    this.RaiseDataMemberChanged("Info50");
                }
            }
        }

        /// <summary>
        /// Info51 moved from 17 to 18 and then to 19 raises two notification pairs; the round-trip
        /// original is the loaded 17.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info51
        {
            get { return this._info51; }
            set
            {
                if (this._info51 != value)
                {
                    this.RaiseDataMemberChanging("Info51");
                    this.ValidateProperty("Info51", value);
                    this._info51 = value;
                    this.RaiseDataMemberChanged("Info51");
                }
            }
        }

        /// <summary>
        /// Info52 holds whatever int was last assigned, and no method here interprets it.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info52
        {
            get { return this._info52; }
            set
            {
                if (this._info52 != value)
                {
                    this.RaiseDataMemberChanging("Info52");
                    this.ValidateProperty("Info52", value);
                    this._info52 = value;
                    this.RaiseDataMemberChanged("Info52");
                }
            }
        }

        /// <summary>
        /// Setting Info53 to null on a fresh instance is skipped, because the field is already
        /// null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info53
        {
            get { return this._info53; }
            set
            {
                if (this._info53 != value)
                {
                    this.RaiseDataMemberChanging("Info53");
                    this.ValidateProperty("Info53", value);
                    this._info53 = value;
                    this.RaiseDataMemberChanged("Info53");
                }
            }
        }

        /// <summary>
        /// Info54 follows the shared order of changing, validate, store, changed.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info54
        {
            get { return this._info54; }
            set
            {
                if (this._info54 != value)
                {
                    this.RaiseDataMemberChanging("Info54");
                    this.ValidateProperty("Info54", value);
                    this._info54 = value;
                    this.RaiseDataMemberChanged("Info54");
                }
            }
        }

        /// <summary>
        /// With Info55 at 11, assigning 11 again does nothing; assigning 12 runs all four calls.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info55
        {
            get { return this._info55; }
            set
            {
                if (this._info55 != value)
                {
                    this.RaiseDataMemberChanging("Info55");
                    this.ValidateProperty("Info55", value);
                    this._info55 = value;
                    this.RaiseDataMemberChanged("Info55");
                }
            }
        }

        /// <summary>
        /// Info56 treats 0 and null as different states, so a reader that needs to know whether a
        /// value was set should test HasValue.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info56
        {
            get { return this._info56; }
            set
            {
                if (this._info56 != value)
                {
                    this.RaiseDataMemberChanging("Info56");
                    this.ValidateProperty("Info56", value);
                    this._info56 = value;
                    this.RaiseDataMemberChanged("Info56");
                }
            }
        }

        /// <summary>
        /// Info57 moved from null to 57 and back to null notifies twice and ends with the field
        /// null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info57
        {
            get { return this._info57; }
            set
            {
                if (this._info57 != value)
                {
                    this.RaiseDataMemberChanging("Info57");
                    this.ValidateProperty("Info57", value);
                    this._info57 = value;
                    this.RaiseDataMemberChanged("Info57");
                }
            }
        }

        /// <summary>
        /// Info58's getter and setter touch only _info58, with no lazy loading behind them.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info58
        {
            get { return this._info58; }
            set
            {
                if (this._info58 != value)
                {
                    this.RaiseDataMemberChanging("Info58");
                    this.ValidateProperty("Info58", value);
                    this._info58 = value;
                    this.RaiseDataMemberChanged("Info58");
                }
            }
        }

        /// <summary>
        /// Info59 accepts the full int range plus null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info59
        {
            get { return this._info59; }
            set
            {
                if (this._info59 != value)
                {
                    this.RaiseDataMemberChanging("Info59");
                    this.ValidateProperty("Info59", value);
                    this._info59 = value;
                    this.RaiseDataMemberChanged("Info59");
                }
            }
        }

        /// <summary>
        /// Info60 marks three quarters of the Info run; the last twenty members keep the same
        /// shape.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info60
        {
            get { return this._info60; }
            set
            {
                if (this._info60 != value)
                {
                    this.RaiseDataMemberChanging("Info60");
                    this.ValidateProperty("Info60", value);
                    this._info60 = value;
                    this.RaiseDataMemberChanged("Info60");
                }
            }
        }

        /// <summary>
        /// Info61 changed from 61 to 16 notifies once, with the old value stored while changing
        /// fires.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info61
        {
            get { return this._info61; }
            set
            {
                if (this._info61 != value)
                {
                    this.RaiseDataMemberChanging("Info61");
                    this.ValidateProperty("Info61", value);
                    this._info61 = value;
                    this.RaiseDataMemberChanged("Info61");
                }
            }
        }

        /// <summary>
        /// Assigning 6 to Info62 while it holds 6 raises nothing, so reassignment cannot force
        /// bindings to refresh.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info62
        {
            get { return this._info62; }
            set
            {
                if (this._info62 != value)
                {
                    this.RaiseDataMemberChanging("Info62");
                    this.ValidateProperty("Info62", value);
                    this._info62 = value;
                    this.RaiseDataMemberChanged("Info62");
                }
            }
        }

        /// <summary>
        /// The lifted != on Info63 is true for null against 0, so clearing a stored 0 to null is a
        /// change.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info63
        {
            get { return this._info63; }
            set
            {
                if (this._info63 != value)
                {
                    this.RaiseDataMemberChanging("Info63");
                    this.ValidateProperty("Info63", value);
                    this._info63 = value;
                    this.RaiseDataMemberChanged("Info63");
                }
            }
        }

        /// <summary>
        /// Info64 from 63 to 64 runs changing, validation, store and changed; 64 over 64 is
        /// skipped.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info64
        {
            get { return this._info64; }
            set
            {
                if (this._info64 != value)
                {
                    this.RaiseDataMemberChanging("Info64");
                    this.ValidateProperty("Info64", value);
                    this._info64 = value;
                    this.RaiseDataMemberChanged("Info64");
                }
            }
        }

        /// <summary>
        /// Renaming Info65 would rename its contract member, since DataMember uses the property
        /// name.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info65
        {
            get { return this._info65; }
            set
            {
                if (this._info65 != value)
                {
                    this.RaiseDataMemberChanging("Info65");
                    this.ValidateProperty("Info65", value);
                    this._info65 = value;
                    this.RaiseDataMemberChanged("Info65");
                }
            }
        }

        /// <summary>
        /// After 1, 2 and 3 are assigned to Info66, only 3 is held in the field.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info66
        {
            get { return this._info66; }
            set
            {
                if (this._info66 != value)
                {
                    this.RaiseDataMemberChanging("Info66");
                    this.ValidateProperty("Info66", value);
                    this._info66 = value;
                    this.RaiseDataMemberChanged("Info66");
                }
            }
        }

        /// <summary>
        /// Info67 starts null and never has to be set; every Info slot is optional in this class.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info67
        {
            get { return this._info67; }
            set
            {
                if (this._info67 != value)
                {
                    this.RaiseDataMemberChanging("Info67");
                    this.ValidateProperty("Info67", value);
                    this._info67 = value;
                    this.RaiseDataMemberChanged("Info67");
                }
            }
        }

        /// <summary>
        /// Info68 has no Required attribute, so null passes ValidateProperty.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info68
        {
            get { return this._info68; }
            set
            {
                if (this._info68 != value)
                {
                    this.RaiseDataMemberChanging("Info68");
                    this.ValidateProperty("Info68", value);
                    this._info68 = value;
                    this.RaiseDataMemberChanged("Info68");
                }
            }
        }

        /// <summary>
        /// Info69 at 69 set to 0 and then to null notifies once for each step.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info69
        {
            get { return this._info69; }
            set
            {
                if (this._info69 != value)
                {
                    this.RaiseDataMemberChanging("Info69");
                    this.ValidateProperty("Info69", value);
                    this._info69 = value;
                    this.RaiseDataMemberChanged("Info69");
                }
            }
        }

        /// <summary>
        /// "Info70" is the name bindings receive in the changed event, so it must match the
        /// property exactly.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info70
        {
            get { return this._info70; }
            set
            {
                if (this._info70 != value)
                {
                    this.RaiseDataMemberChanging("Info70");
                    this.ValidateProperty("Info70", value);
                    this._info70 = value;
                    this.RaiseDataMemberChanged("Info70");
                }
            }
        }

        /// <summary>
        /// Info71 runs the same four calls as its neighbours, with only the equality guard in front
        /// of them.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info71
        {
            get { return this._info71; }
            set
            {
                if (this._info71 != value)
                {
                    this.RaiseDataMemberChanging("Info71");
                    this.ValidateProperty("Info71", value);
                    this._info71 = value;
                    this.RaiseDataMemberChanged("Info71");
                }
            }
        }

        /// <summary>
        /// Info72 changed from 72 to 27 raises one changing and one changed pair.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info72
        {
            get { return this._info72; }
            set
            {
                if (this._info72 != value)
                {
                    this.RaiseDataMemberChanging("Info72");
                    this.ValidateProperty("Info72", value);
                    this._info72 = value;
                    this.RaiseDataMemberChanged("Info72");
                }
            }
        }

        /// <summary>
        /// Info73 holds its value independently of Res73 and Hrs73.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info73
        {
            get { return this._info73; }
            set
            {
                if (this._info73 != value)
                {
                    this.RaiseDataMemberChanging("Info73");
                    this.ValidateProperty("Info73", value);
                    this._info73 = value;
                    this.RaiseDataMemberChanged("Info73");
                }
            }
        }

        /// <summary>
        /// Info74 defaults to null, because the constructor assigns nothing.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info74
        {
            get { return this._info74; }
            set
            {
                if (this._info74 != value)
                {
                    this.RaiseDataMemberChanging("Info74");
                    this.ValidateProperty("Info74", value);
                    this._info74 = value;
                    this.RaiseDataMemberChanged("Info74");
                }
            }
        }

        /// <summary>
        /// A nil value for Info75 sent by the service is stored here as null.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info75
        {
            get { return this._info75; }
            set
            {
                if (this._info75 != value)
                {
                    this.RaiseDataMemberChanging("Info75");
                    this.ValidateProperty("Info75", value);
                    this._info75 = value;
                    this.RaiseDataMemberChanged("Info75");
                }
            }
        }

        /// <summary>
        /// Info76 from null to 1 passes the guard because null != 1, and the full sequence follows.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info76
        {
            get { return this._info76; }
            set
            {
                if (this._info76 != value)
                {
                    this.RaiseDataMemberChanging("Info76");
                    this.ValidateProperty("Info76", value);
                    this._info76 = value;
                    this.RaiseDataMemberChanged("Info76");
                }
            }
        }

        /// <summary>
        /// Info77 ignores a second 77; only an assignment that differs from the stored value
        /// notifies.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info77
        {
            get { return this._info77; }
            set
            {
                if (this._info77 != value)
                {
                    this.RaiseDataMemberChanging("Info77");
                    this.ValidateProperty("Info77", value);
                    this._info77 = value;
                    this.RaiseDataMemberChanged("Info77");
                }
            }
        }

        /// <summary>
        /// Info78 keeps its value until it is reassigned, because the class has no reset method.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info78
        {
            get { return this._info78; }
            set
            {
                if (this._info78 != value)
                {
                    this.RaiseDataMemberChanging("Info78");
                    this.ValidateProperty("Info78", value);
                    this._info78 = value;
                    this.RaiseDataMemberChanged("Info78");
                }
            }
        }

        /// <summary>
        /// Info79 is the second-to-last Info slot; the run stops at Info80.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info79
        {
            get { return this._info79; }
            set
            {
                if (this._info79 != value)
                {
                    this.RaiseDataMemberChanging("Info79");
                    this.ValidateProperty("Info79", value);
                    this._info79 = value;
                    this.RaiseDataMemberChanged("Info79");
                }
            }
        }

        /// <summary>
        /// Info80 is the last data member of the entity. Like the other 244, it carries DataMember,
        /// RoundtripOriginal and ConcurrencyCheck.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Info80
        {
            get { return this._info80; }
            set
            {
                if (this._info80 != value)
                {
                    this.RaiseDataMemberChanging("Info80");
                    this.ValidateProperty("Info80", value);
                    this._info80 = value;
                    this.RaiseDataMemberChanged("Info80");
                }
            }
        }

        #endregion *** Properties ***

        #region *** Entity Keys***

        /// <summary>
        /// GetIdentity returns RecId's field as the identity the Entity base uses to tell instances
        /// apart. Instances that have not had RecId assigned all return 0.
        /// </summary>
        public override object GetIdentity()
        {
            // The int is boxed on each call, so two calls for RecId 5 give objects that are Equals
            // but not reference-equal; callers must compare with Equals, not ==.
            return _recId;
        }

        #endregion *** Entity Keys***

        #region *** Fields ***

        /// <summary>
        /// _recId backs both RecId and GetIdentity and stays 0 until RecId is assigned.
        /// </summary>
        private int _recId;
        /// <summary>
        /// _tName starts null, which passes the StringLength(512) check on TName.
        /// </summary>
        private string _tName;
        /// <summary>
        /// _tNo is a non-nullable int that starts at 0.
        /// </summary>
        private int _tNo;
        /// <summary>
        /// _userId starts null until UserId is assigned.
        /// </summary>
        private int? _userId;
        /// <summary>
        /// _res1 through _res80 back the Res properties one to one, and each is written only
        /// through its own setter in this class.
        /// </summary>
        private int? _res1;
        private int? _res2;
        private int? _res3;
        private int? _res4;
        private int? _res5;
        private int? _res6;
        private int? _res7;
        private int? _res8;
        private int? _res9;
        private int? _res10;
        private int? _res11;
        private int? _res12;
        private int? _res13;
        private int? _res14;
        private int? _res15;
        private int? _res16;
        private int? _res17;
        private int? _res18;
        private int? _res19;
        private int? _res20;
        private int? _res21;
        private int? _res22;
        private int? _res23;
        private int? _res24;
        private int? _res25;
        private int? _res26;
        private int? _res27;
        private int? _res28;
        private int? _res29;
        private int? _res30;
        private int? _res31;
        private int? _res32;
        private int? _res33;
        private int? _res34;
        private int? _res35;
        private int? _res36;
        private int? _res37;
        private int? _res38;
        private int? _res39;
        private int? _res40;
        /// <summary>
        /// These fields carry no DataMember, so their names and order have no effect on the
        /// serialized form; only the properties are serialized.
        /// </summary>
        private int? _res41;
        private int? _res42;
        private int? _res43;
        private int? _res44;
        private int? _res45;
        private int? _res46;
        private int? _res47;
        private int? _res48;
        private int? _res49;
        private int? _res50;
        private int? _res51;
        private int? _res52;
        private int? _res53;
        private int? _res54;
        private int? _res55;
        private int? _res56;
        private int? _res57;
        private int? _res58;
        private int? _res59;
        private int? _res60;
        private int? _res61;
        private int? _res62;
        private int? _res63;
        private int? _res64;
        private int? _res65;
        private int? _res66;
        private int? _res67;
        private int? _res68;
        private int? _res69;
        private int? _res70;
        private int? _res71;
        private int? _res72;
        private int? _res73;
        private int? _res74;
        private int? _res75;
        private int? _res76;
        private int? _res77;
        private int? _res78;
        private int? _res79;
        private int? _res80;
        /// <summary>
        /// _hrs1 through _hrs80 back the Hrs properties and start null, so unassigned slots are
        /// null rather than 0.
        /// </summary>
        private decimal? _hrs1;
        private decimal? _hrs2;
        private decimal? _hrs3;
        private decimal? _hrs4;
        private decimal? _hrs5;
        private decimal? _hrs6;
        private decimal? _hrs7;
        private decimal? _hrs8;
        private decimal? _hrs9;
        private decimal? _hrs10;
        private decimal? _hrs11;
        private decimal? _hrs12;
        private decimal? _hrs13;
        private decimal? _hrs14;
        private decimal? _hrs15;
        private decimal? _hrs16;
        private decimal? _hrs17;
        private decimal? _hrs18;
        private decimal? _hrs19;
        private decimal? _hrs20;
        private decimal? _hrs21;
        private decimal? _hrs22;
        private decimal? _hrs23;
        private decimal? _hrs24;
        private decimal? _hrs25;
        private decimal? _hrs26;
        private decimal? _hrs27;
        private decimal? _hrs28;
        private decimal? _hrs29;
        private decimal? _hrs30;
        private decimal? _hrs31;
        private decimal? _hrs32;
        private decimal? _hrs33;
        private decimal? _hrs34;
        private decimal? _hrs35;
        private decimal? _hrs36;
        private decimal? _hrs37;
        private decimal? _hrs38;
        private decimal? _hrs39;
        private decimal? _hrs40;
        /// <summary>
        /// Each of these decimal? fields keeps the scale of the value last stored, because an equal
        /// value with a different scale is skipped by its setter.
        /// </summary>
        private decimal? _hrs41;
        private decimal? _hrs42;
        private decimal? _hrs43;
        private decimal? _hrs44;
        private decimal? _hrs45;
        private decimal? _hrs46;
        private decimal? _hrs47;
        private decimal? _hrs48;
        private decimal? _hrs49;
        private decimal? _hrs50;
        private decimal? _hrs51;
        private decimal? _hrs52;
        private decimal? _hrs53;
        private decimal? _hrs54;
        private decimal? _hrs55;
        private decimal? _hrs56;
        private decimal? _hrs57;
        private decimal? _hrs58;
        private decimal? _hrs59;
        private decimal? _hrs60;
        private decimal? _hrs61;
        private decimal? _hrs62;
        private decimal? _hrs63;
        private decimal? _hrs64;
        private decimal? _hrs65;
        private decimal? _hrs66;
        private decimal? _hrs67;
        private decimal? _hrs68;
        private decimal? _hrs69;
        private decimal? _hrs70;
        private decimal? _hrs71;
        private decimal? _hrs72;
        private decimal? _hrs73;
        private decimal? _hrs74;
        private decimal? _hrs75;
        private decimal? _hrs76;
        private decimal? _hrs77;
        private decimal? _hrs78;
        private decimal? _hrs79;
        private decimal? _hrs80;
        /// <summary>
        /// _hrsTotal is separate storage and is not derived from the Hrs fields.
        /// </summary>
        private decimal? _hrsTotal;
        /// <summary>
        /// _info1 through _info80 back the Info properties and start null.
        /// </summary>
        private int? _info1;
        private int? _info2;
        private int? _info3;
        private int? _info4;
        private int? _info5;
        private int? _info6;
        private int? _info7;
        private int? _info8;
        private int? _info9;
        private int? _info10;
        private int? _info11;
        private int? _info12;
        private int? _info13;
        private int? _info14;
        private int? _info15;
        private int? _info16;
        private int? _info17;
        private int? _info18;
        private int? _info19;
        private int? _info20;
        private int? _info21;
        private int? _info22;
        private int? _info23;
        private int? _info24;
        private int? _info25;
        private int? _info26;
        private int? _info27;
        private int? _info28;
        private int? _info29;
        private int? _info30;
        private int? _info31;
        private int? _info32;
        private int? _info33;
        private int? _info34;
        private int? _info35;
        private int? _info36;
        private int? _info37;
        private int? _info38;
        private int? _info39;
        /// <summary>
        /// _info40 and its neighbours are written only through their own property setters in this
        /// class.
        /// </summary>
        private int? _info40;
        private int? _info41;
        private int? _info42;
        private int? _info43;
        private int? _info44;
        private int? _info45;
        private int? _info46;
        private int? _info47;
        private int? _info48;
        private int? _info49;
        private int? _info50;
        private int? _info51;
        private int? _info52;
        private int? _info53;
        private int? _info54;
        private int? _info55;
        private int? _info56;
        private int? _info57;
        private int? _info58;
        private int? _info59;
        private int? _info60;
        private int? _info61;
        private int? _info62;
        private int? _info63;
        private int? _info64;
        private int? _info65;
        private int? _info66;
        private int? _info67;
        private int? _info68;
        private int? _info69;
        private int? _info70;
        private int? _info71;
        private int? _info72;
        private int? _info73;
        private int? _info74;
        private int? _info75;
        private int? _info76;
        private int? _info77;
        private int? _info78;
        private int? _info79;
        /// <summary>
        /// _info80 is the last of the 245 fields, one for each data member of the entity.
        /// </summary>
        private int? _info80;

        #endregion *** Fields ***
    }

    #endregion *** TaskResourcePlanning Class ***
}
