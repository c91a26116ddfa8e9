/*
 * Checks the msg message classes through ProtoFactory: each concrete class can be built by name,
 * and field values survive Encode followed by Decode in the protobuf wire format. Disposed
 * instances come back from the pool, unknown names and fields are tolerated, and the channel
 * enum's combined members keep their base bits. Messages are made with the factory rather than
 * with new, so nested messages come already allocated and instances can come from the pool. The
 * assembly attribute below turns off parallel runs for every test class in this assembly, so tests
 * sharing the static ObjectMgr and the redirected Console never overlap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using msg;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Msg.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Serializes into a fresh stream and returns only the bytes written, so tests can compare
        /// them byte for byte.
        /// </summary>
        static byte[] Encode(ProtoMessage message)
        {
            MemoryStream stream = new MemoryStream();
            ProtoFactory.Instance().Serialize(stream, message);
            return stream.ToArray();
        }

        /// <summary>
        /// The factory picks the class by the C# type name, so T's name must be one the factory
        /// knows.
        /// </summary>
        static T Decode<T>(byte[] bytes) where T : ProtoMessage
        {
            return (T)ProtoFactory.Instance().Deserialize(new MemoryStream(bytes), typeof(T).Name);
        }

        /// <summary>
        /// Checks both directions at once: a field that is lost or altered by either step shows up
        /// when the result is compared.
        /// </summary>
        static T RoundTrip<T>(T message) where T : ProtoMessage
        {
            return Decode<T>(Encode(message));
        }

        static T Create<T>() where T : ProtoMessage
        {
            // Goes through create_instance, so the instance may be a pooled one, and its nested
            // messages already exist; later lines set item.iMsg.score and iMsg.wingAttr.ratio
            // without building them.
            return (T)ProtoFactory.Instance().create_instance(typeof(T).Name);
        }

        [Fact]
        public void EveryRegisteredClassIsCreatedByName()
        {
            // Reflection finds every concrete ProtoMessage subclass, so adding or removing a
            // message class changes the count and fails the next assertion.
            Type[] types = typeof(ProtoMessage).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(ProtoMessage)) && !t.IsAbstract).ToArray();
            Assert.Equal(352, types.Length);
            // IsType requires the exact class, not a subclass, so each name must map to its own
            // class.
            foreach (Type type in types)
                Assert.IsType(type, ProtoFactory.Instance().create_instance(type.Name));
        }

        [Fact]
        public void RoundTripKeepsNestedMessagesAndLists()
        {
            ActivityInfo activity = Create<ActivityInfo>();
            activity.code = -3; activity.type = 2; activity.id = 77; activity.remainTm = 12.5;
            ActivityInfo activityBack = RoundTrip(activity);
            Assert.Equal((-3, 2, 77, 12.5), (activityBack.code, activityBack.type, activityBack.id, activityBack.remainTm));
            // Neither nested message was set, yet both are present after decoding, as Create
            // allocates them.
            Assert.NotNull(activityBack.actHoliday);
            Assert.NotNull(activityBack.actConsume);

            FashionInfo fashion = Create<FashionInfo>();
            fashion.coatId = 1; fashion.weaponId = 2; fashion.armId = 3; fashion.isHide = 4; fashion.storerLevel = 5;
            fashion.storerExp = 6.5; fashion.totalHp = 7; fashion.totalDefence = 8; fashion.totalAttack = 9; fashion.occ = 10;
            FashionActive active = Create<FashionActive>();
            active.id = 41;
            fashion.active.Add(active);
            SingleItem item = Create<SingleItem>();
            item.uuid = "u-1"; item.count = 3; item.itemId = 900; item.number = 8; item.iMsg.score = 55; item.iMsg.wingAttr.ratio = 0.5f;
            fashion.item.Add(item);
            FashionInfo fashionBack = RoundTrip(fashion);
            // The tuple holds 7.0, 8.0 and 9.0 because those fields are doubles; the element types
            // must match for the tuples to compare equal.
            Assert.Equal((1, 2, 3, 4, 5, 6.5, 7.0, 8.0, 9.0, 10),
                (fashionBack.coatId, fashionBack.weaponId, fashionBack.armId, fashionBack.isHide, fashionBack.storerLevel,
                 fashionBack.storerExp, fashionBack.totalHp, fashionBack.totalDefence, fashionBack.totalAttack, fashionBack.occ));
            Assert.Equal(41, Assert.Single(fashionBack.active).id);
            SingleItem itemBack = Assert.Single(fashionBack.item);
            Assert.Equal(("u-1", 3, 900.0, 8u, 55, 0.5f),
                (itemBack.uuid, itemBack.count, itemBack.itemId, itemBack.number, itemBack.iMsg.score, itemBack.iMsg.wingAttr.ratio));

            EffectList effects = Create<EffectList>();
            // 4e9 is beyond the int range, so this checks the double field keeps it exactly.
            effects.objId = 4e9;
            effects.effectList.Add(Create<Effect>());
            effects.effectList.Add(Create<Effect>());
            EffectList effectsBack = RoundTrip(effects);
            Assert.Equal(4e9, effectsBack.objId);
            Assert.Equal(2, effectsBack.effectList.Count);

            Skill skill = Create<Skill>();
            skill.mainSkillId = 9; skill.mainSkillLv = 4;
            // The negative middle element checks that signs survive inside a repeated int list.
            skill.childSkillsLv.AddRange(new[] { 1, -2, 3 });
            Skill skillBack = RoundTrip(skill);
            Assert.Equal((9, 4), (skillBack.mainSkillId, skillBack.mainSkillLv));
            Assert.Equal(new[] { 1, -2, 3 }, skillBack.childSkillsLv);

            KaifuKHList kaifu = Create<KaifuKHList>();
            kaifu.state = 6;
            KaifuKHList kaifuBack = RoundTrip(kaifu);
            Assert.Equal(6, kaifuBack.state);
            Assert.NotNull(kaifuBack.level);
            Assert.NotNull(kaifuBack.diamond);

            JiziInfo jizi = Create<JiziInfo>();
            jizi.code = 1; jizi.remainTime = 3600;
            JiziExchange exchange = Create<JiziExchange>();
            exchange.index = 2; exchange.remainCount = 5;
            jizi.exchanges.Add(exchange);
            JiziInfo jiziBack = RoundTrip(jizi);
            Assert.Equal((1, 3600.0), (jiziBack.code, jiziBack.remainTime));
            JiziExchange exchangeBack = Assert.Single(jiziBack.exchanges);
            Assert.Equal((2, 5), (exchangeBack.index, exchangeBack.remainCount));
        }

        [Fact]
        public void DisposeHandsTheInstanceOutAgain()
        {
            RetCode first = Create<RetCode>();
            // Dispose returns the instance to the pool, and the next Create of the same type hands
            // that same object out.
            first.Dispose();
            Assert.Same(first, Create<RetCode>());

            // Decoding also draws from the pool: 0x08 0x07 sets value to 7, and after Dispose the
            // next decode reuses the object and overwrites value with 9, so a disposed message
            // must not be read by its old holder.
            Int decoded = Decode<Int>(new byte[] { 0x08, 0x07 });
            decoded.Dispose();
            Assert.Same(decoded, Decode<Int>(new byte[] { 0x08, 0x09 }));
            Assert.Equal(9, decoded.value);
        }

        [Fact]
        public void ChannelVariantsShareTheirBaseBits()
        {
            // The combined member holds both base flags but not an unrelated one; the last
            // assertion requires one member to equal exactly the union of two others.
            Assert.True(SDKPlatformCType.TanWanDW.HasFlag(SDKPlatformCType.OutNoSDK));
            Assert.True(SDKPlatformCType.TanWanDW.HasFlag(SDKPlatformCType.TanWan));
            Assert.False(SDKPlatformCType.TanWanDW.HasFlag(SDKPlatformCType.uc));
            Assert.Equal(SDKPlatformCType.TanWanDW | SDKPlatformCType.TanWanMS, SDKPlatformCType.TanWan51);
        }

        [Fact]
        public void ScalarFieldsUseTheProtobufWireFormat()
        {
            RetCode code = Create<RetCode>();
            code.code = -1;
            byte[] bytes = Encode(code);
            // 0x08 is the tag of field 1 with varint wire type; as in protobuf, a negative int32
            // is sign-extended to 64 bits, giving nine 0xFF bytes and a final 0x01, eleven bytes
            // in all.
            Assert.Equal(new byte[] { 0x08, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01 }, bytes);
            Assert.Equal(-1, Decode<RetCode>(bytes).code);

            MyString text = Create<MyString>();
            // Non-ASCII text checks that strings are stored as UTF-8 with a byte length, not one
            // byte per character.
            text.value = "道具 ü";
            Assert.Equal("道具 ü", RoundTrip(text).value);

            TaskID task = Create<TaskID>();
            task.doubleExp = true;
            task.taskId = "t";
            Assert.True(RoundTrip(task).doubleExp);
            // The same message is encoded as true first and then as false, so false must come from
            // the second encoding and not linger from the first.
            task.doubleExp = false;
            Assert.False(RoundTrip(task).doubleExp);

            PkMoveR move = Create<PkMoveR>();
            // ulong.MaxValue - 1 needs all 64 bits, so any signed conversion of the varint would
            // change it.
            move.curTime = ulong.MaxValue - 1;
            Assert.Equal(ulong.MaxValue - 1, RoundTrip(move).curTime);
        }

        [Fact]
        public void NestedMessagePresentOrAbsent()
        {
            ActivityInfo activity = Create<ActivityInfo>();
            // Only the nulled nested message comes back null; an absent field stays absent while
            // its siblings are still decoded.
            activity.actHoliday = null;
            ActivityInfo back = RoundTrip(activity);
            Assert.Null(back.actHoliday);
            Assert.NotNull(back.actRecharge);
        }

        [Fact]
        public void RepeatedFieldsOfEveryKind()
        {
            Skill skill = Create<Skill>();
            // A list never filled decodes as empty, not null.
            Assert.Empty(RoundTrip(skill).childSkillsLv);

            SpiritStone stone = Create<SpiritStone>();
            // 4000000000 exceeds int.MaxValue, so the unsigned list must not pass through a signed
            // type.
            stone.stoneList.AddRange(new uint[] { 4000000000, 1 });
            Assert.Equal(new uint[] { 4000000000, 1 }, RoundTrip(stone).stoneList);
            stone.stoneList.Clear();
            Assert.Empty(RoundTrip(stone).stoneList);

            SampleItemIdList ids = Create<SampleItemIdList>();
            ids.itemIdList.AddRange(new[] { 1.5, 2.25 });
            Assert.Equal(new[] { 1.5, 2.25 }, RoundTrip(ids).itemIdList);
            ids.itemIdList.Clear();
            Assert.Empty(RoundTrip(ids).itemIdList);

            ActionOpenList open = Create<ActionOpenList>();
            // The empty string in the middle must keep its place, so zero-length entries are
            // written, not dropped.
            open.actionList.AddRange(new[] { "a", "", "c" });
            open.sceneList.Add(12);
            ActionOpenList openBack = RoundTrip(open);
            Assert.Equal(new[] { "a", "", "c" }, openBack.actionList);
            Assert.Equal(new[] { 12 }, openBack.sceneList);
            open.actionList.Clear();
            Assert.Empty(RoundTrip(open).actionList);

            Assert.Empty(RoundTrip(Create<EffectList>()).effectList);
        }

        [Fact]
        public void UnknownAndUnslottedFieldsAreSkipped()
        {
            // Field 3 (a string) and field 9 (a varint) have no slot in RetCode.
            RetCode code = Decode<RetCode>(new byte[] { 0x1A, 0x02, 0x68, 0x69, 0x08, 0x05, 0x48, 0x96, 0x01 });
            // The length-delimited field before code and the varint after it are skipped; skipping
            // must consume exactly their lengths for code to read 5.
            Assert.Equal(5, code.code);

            // SynthetizeTicket's slot 1 has type 0: it is neither written nor read.
            SynthetizeTicket ticket = Create<SynthetizeTicket>();
            ticket.index = 5;
            Assert.Equal(new byte[] { 0x08, 0x05 }, Encode(ticket));
            // The leading 0x10 0x07 pair is ignored on read, and index still decodes from 0x08
            // 0x05.
            Assert.Equal(5, Decode<SynthetizeTicket>(new byte[] { 0x10, 0x07, 0x08, 0x05 }).index);
        }

        [Fact]
        public void NamesAreFoundWhateverTheirCase()
        {
            ProtoFactory factory = ProtoFactory.Instance();
            // Each name, whatever its case pattern, must map to a class whose C# name is exactly
            // that name.
            foreach (string name in new[] { "richesAchieve", "shenbing", "offlineIncome", "addShenbingExp", "ActConsume", "XilianStrengThen" })
                Assert.Equal(name, factory.create_instance(name).GetType().Name);
            // An unknown name gives -1 from lookup and recycle and null from create_instance,
            // rather than an exception.
            Assert.Equal(-1, factory.find_key_index("NoSuchMessage"));
            Assert.Null(factory.create_instance("NoSuchMessage"));
            Assert.Equal(-1, factory.recycle_instance("NoSuchMessage", Create<RetCode>()));
        }
    }
}
