using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

public class ProtocolTests
{
    static readonly Type[] Types = typeof(CydazoCommonProtoReflection).Assembly.GetTypes()
        .Where(t => t.Namespace != null && t.Namespace.StartsWith("Com.Evlerel")).ToArray();

    [Fact]
    public void EveryDescriptorLoadsAndMatchesItsClass()
    {
        // Each Reflection class builds its file from the encoded data and its dependencies.
        var files = Types.Where(t => t.Name.EndsWith("Reflection"))
            .Select(t => t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static))
            .Where(p => p != null && p.PropertyType == typeof(FileDescriptor))
            .Select(p => (FileDescriptor)p.GetValue(null)).ToList();
        Assert.Contains(CydazoCommonProtoReflection.Descriptor, files);
        Assert.True(files.Count >= 13);
        TypeRegistry.FromFiles(files.ToArray());

        // Every message class reads back its own descriptor (the index literals point at the right
        // entry), reaches every field through its accessor, formats as JSON with its enum fields set and
        // round-trips through its parser.
        var messages = Types.Where(t => typeof(IMessage).IsAssignableFrom(t) && !t.IsAbstract).ToList();
        Assert.True(messages.Count > 400);
        foreach (var t in messages)
        {
            var d = (MessageDescriptor)t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            Assert.True(d.ClrType == t, t.FullName + " -> " + d.FullName);
            var m = (IMessage)Activator.CreateInstance(t);
            foreach (var f in d.Fields.InFieldNumberOrder())
            {
                // The accessor binds the property the Reflection list names for the field.
                f.Accessor.GetValue(m);
                if (f.FieldType == FieldType.Enum && !f.IsRepeated)
                    f.Accessor.SetValue(m, Enum.ToObject(t.GetProperty(f.PropertyName).PropertyType, 1));
            }
            Assert.NotNull(m.ToString());
            // and comes back equal through its own parser
            var parser = (MessageParser)t.GetProperty("Parser", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            Assert.True(m.Equals(parser.ParseFrom(m.ToByteArray())), t.FullName);
        }
    }

    [Fact]
    public void MessagesRoundTripThroughTheirParsers()
    {
        // New-style generated reply around an old-style user info around the rebuilt currency info.
        var reply = new UserInfoReply { UserInfo = new UserInfoCalveFen { Nickname = "n", CurrencyInfo = new UserCurrencyInfo { GameMoney = 1500, SafeMoney = 20 } } };
        var back = UserInfoReply.Parser.ParseFrom(reply.ToByteArray());
        Assert.Equal(reply, back);
        Assert.Equal(1500, back.UserInfo.CurrencyInfo.GameMoney);

        // The lobby checks the JSON text for "gameMoney" to tell a sent zero from a missing one.
        Assert.Contains("gameMoney", back.UserInfo.CurrencyInfo.ToString());
        Assert.DoesNotContain("gameMoney", new UserCurrencyInfo().ToString());
    }

    [Fact]
    public void CardOrdersFollowThePKUtilsLists()
    {
        var aceSpades = new Card(CardRank.Ace, CardSuit.Spades);
        var twoHeart = new Card(CardRank.Two, CardSuit.Heart);
        var twoSpades = new Card(CardRank.Two, CardSuit.Spades);
        var king = new Card(CardRank.King, CardSuit.Club);
        var cards = new List<Card> { king, twoHeart, aceSpades, twoSpades };

        cards.Sort(Card.pokerCardComparer);
        Assert.Equal(new[] { twoSpades, twoHeart, king, aceSpades }, cards);
        cards.Sort(Card.basicCardComparer);
        Assert.Equal(new[] { aceSpades, twoSpades, twoHeart, king }, cards);

        // 52 distinct deck slots, and the sprite-style name.
        var all = from r in PKUtils.basicRankOrder from s in PKUtils.pokerSuitOrder select new Card(r, s).GetCardIndexInDeck();
        Assert.Equal(Enumerable.Range(0, 52), all.OrderBy(i => i));
        Assert.Equal("two_heart", twoHeart.GetName());
    }
}
