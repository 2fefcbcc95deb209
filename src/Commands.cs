/*
 * Declares the command pages that differ only by name. CommandPage uses GetType().Name as the
 * command, so renaming a class changes both the AT+ text it builds and the +NAME: reply prefix it
 * accepts. Classes with no constructor get one command text; those passing a count get one text
 * per item.
 */
namespace TelriZo
{
    // The commands that have no page of their own; each shows the generic CommandPage.
    public class GTPIN : CommandPage { }
    public class GTDOG : CommandPage { }
    public class GTOWH : CommandPage { }
    public class GTTMA : CommandPage { }
    public class GTPDS : CommandPage { }
    public class GTHRM : CommandPage { }
    public class GTFRI : CommandPage { }
    public class GTFFC : CommandPage { }
    /// <summary>
    /// base(10) makes ten texts, items 0 to 9, each starting "AT+GTPEO=password,i,", picked through
    /// the item combo and joined by '|' into Command_Context.
    /// </summary>
    public class GTPEO : CommandPage { public GTPEO() : base(10) { } }
    public class GTTOW : CommandPage { }
    public class GTSPD : CommandPage { }
    public class GTSOS : CommandPage { }
    public class GTIDL : CommandPage { }
    public class GTSSR : CommandPage { }
    public class GTACD : CommandPage { }
    public class GTBZA : CommandPage { }
    public class GTSPA : CommandPage { }
    public class GTRMD : CommandPage { }
    public class GTTMP : CommandPage { }
    public class GTGPJ : CommandPage { }
    public class GTBTE : CommandPage { }
    public class GTOUT : CommandPage { }
    public class GTEPS : CommandPage { }
    public class GTDIS : CommandPage { }
    public class GTIOB : CommandPage { }
    public class GTAIS : CommandPage { }
    public class GTMUT : CommandPage { }
    public class GTURT : CommandPage { }
    public class GTEFS : CommandPage { }
    public class GTFSC : CommandPage { }
    public class GTIDA : CommandPage { }
    public class GTUFS : CommandPage { }
    public class GTRTO : CommandPage { }
    public class GTHMC : CommandPage { }
    public class GTWLT : CommandPage { }
    public class GTDAT : CommandPage { }
    public class GTGLM : CommandPage { }
    public class GTUPC : CommandPage { }
    /// <summary>
    /// 32 items, 0 to 31. Field 2 of a device or local line picks the slot, so an id outside that
    /// range makes ParseCmd report an error and return false.
    /// </summary>
    public class GTCMD : CommandPage { public GTCMD() : base(32) { } }
    public class GTUDF : CommandPage { public GTUDF() : base(32) { } }
    public class GTGAM : CommandPage { }
}
