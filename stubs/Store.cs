// Stand-in for the app store's billing, a service that is not rebuilt: it charges nothing and answers
// unpaid. Only a test's own call may set answersPaid.
public static class Store
{
    public static bool answersPaid;
    public static bool Buy(string product) { return answersPaid; }
}
