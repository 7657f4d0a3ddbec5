// Stand-in for the Java library com.belvitia.api: the card that is tokenized and the nonce that
// stands for it.
using System.Text.Json.Nodes;

namespace com.belvitia.api
{
    public abstract class PaymentMethod
    {
        /// <summary>
        /// The path under PAYMENT_METHOD_ENDPOINT that the REST tokenize posts to.
        /// </summary>
        public abstract string getApiPath();

        public abstract org.json.JSONObject buildJSON();
    }

    public class Card : PaymentMethod
    {
        string? number;
        string? expirationMonth;
        string? expirationYear;
        string? cvv;

        public Card() { }

        public string? getNumber() => number;
        public void setNumber(string? number) => this.number = number;
        public string? getExpirationMonth() => expirationMonth;
        public void setExpirationMonth(string? expirationMonth) => this.expirationMonth = expirationMonth;
        public string? getExpirationYear() => expirationYear;
        public void setExpirationYear(string? expirationYear) => this.expirationYear = expirationYear;
        public string? getCvv() => cvv;
        public void setCvv(string? cvv) => this.cvv = cvv;

        public override string getApiPath() => "credit_cards";

        /// <summary>
        /// The card's fields, as the REST body ("creditCard") and as the GraphQL input.
        /// </summary>
        public JsonObject creditCard() => new JsonObject {
            ["number"] = number,
            ["expirationMonth"] = expirationMonth,
            ["expirationYear"] = expirationYear,
            ["cvv"] = cvv,
        };

        public override org.json.JSONObject buildJSON() => new org.json.JSONObject(new JsonObject { ["creditCard"] = creditCard() });
    }

    public class CardNonce
    {
        readonly string @string;
        readonly string lastFour;

        public CardNonce(string @string, string lastFour)
        {
            this.@string = @string;
            this.lastFour = lastFour;
        }

        public string getString() => @string;

        public string getLastFour() => lastFour;
    }
}
