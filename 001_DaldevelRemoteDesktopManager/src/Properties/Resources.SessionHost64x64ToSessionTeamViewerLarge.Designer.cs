namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {
        
        public static string SessionHost64x64 {
            get {
                return ResourceManager.GetString("A6Ev73pirxc7ixfeL9Uqcrrwh4NjZjgG4EA4Zuk81sw3Ci69mX", resourceCulture);
            }
        }
        
        public static string SessionHostLarge {
            get {
                return ResourceManager.GetString("fUwZ12aTw7bNByPOK2YqSA3NPcGldtSRdkQHz5kxpfamRZclDl", resourceCulture);
            }
        }
        
        public static string SessionHostSmall {
            get {
                return ResourceManager.GetString("p0DcqDUDXDrO4f8YRIFHu7Bl3TqPJwQT3nVNm5SNPAhQL61dFT", resourceCulture);
            }
        }
        
        public static string SessionHPILo64x64 {
            get {
                return ResourceManager.GetString("euXQcElh1DyEtTzOEpaKiP3FnDIHwjZePtzmWDOtskjPPg4wgQ", resourceCulture);
            }
        }
        
        public static string SessionHPILoLarge {
            get {
                return ResourceManager.GetString("tqc1lsvSSOV8uuCHMjsngCiQl9cwB1ZVH1qFjmcO0n2zjnyzGA", resourceCulture);
            }
        }
        
        public static string SessionHPILoSmall {
            get {
                return ResourceManager.GetString("d7yegp8tfOaPNTlRNvOuXBIwS4MRbED7bFlirR3lShf7Wb2TuD", resourceCulture);
            }
        }
        
        public static string SessionHpRGS64x64 {
            get {
                return ResourceManager.GetString("hIFHzrgKDiDJlKa54V3Njqfvb3AsYiduUKY7MP7qGaT1Rs3g4T", resourceCulture);
            }
        }
        
        public static string SessionHpRGSLarge {
            get {
                return ResourceManager.GetString("iyDsv3HvkVvlrHOdfHFdKMbm4L5hmDtRTrxutae6TP3KaLnti4", resourceCulture);
            }
        }
        
        public static string SessionHpRGSSmall {
            get {
                return ResourceManager.GetString("o4f3a9RGtb7qyllHmbNWwn6NO4UqmpuIMv8gwXjbLPs0J5ohqT", resourceCulture);
            }
        }
        
        public static string SessionHyperVConsole64x64 {
            get {
                return ResourceManager.GetString("G1y5ahK8zq4DpXADbvggkjsgLqc4Q16kHo0ghh09A2Zink7DaN", resourceCulture);
            }
        }
        
        public static string SessionHyperVConsoleLarge {
            get {
                return ResourceManager.GetString(" gJiB5UM8G7D4WeMSj0nFOaCr6n2o1AK8F8ON7PkfpGv65MpdsB", resourceCulture);
            }
        }
        
        public static string SessionHyperVConsoleSmall {
            get {
                return ResourceManager.GetString("yoJ8L9y7UT0vUEuO9udGYC6mXUJ2HEUKdGVfMjk3ryTe9dIkcW", resourceCulture);
            }
        }
        
        public static string SessionIE64x64 {
            get {
                return ResourceManager.GetString("x9RhyQsfvu9IDRZQr9jrz5jAdaKZe9zmtqOHkEoOLOTYbNfviR", resourceCulture);
            }
        }
        
        public static string SessionIELarge {
            get {
                return ResourceManager.GetString("e5ZMqPpf7BCwp1knXM53vxuOL26xSqaw1OBUyujS3m0WM0x1zL", resourceCulture);
            }
        }
        
        public static string SessionIESmall {
            get {
                return ResourceManager.GetString("jYMmyv0jEi8OdkSYjVfMOApoDfxhONdu6aBmGAUqnw791RBPbP", resourceCulture);
            }
        }
        
        public static string SessionIntelAMT64x64 {
            get {
                return ResourceManager.GetString("jJWOxHbZaKEHb4nyvAhwEnudHnYb1JfsTEKffHabc0QvAZ3NFn", resourceCulture);
            }
        }
        
        public static string SessionIntelAMTLarge {
            get {
                return ResourceManager.GetString("lJGQboREmxxoHkpqYxosAqAcU6sksIvJs3dTZVHTtMAWez274Z", resourceCulture);
            }
        }
        
        public static string SessionIntelAMTSmall {
            get {
                return ResourceManager.GetString("efsi8P8dMsVgqbzdThOgbQXg9xStpFnv7d803qmd6FIpSZJVCv", resourceCulture);
            }
        }
        
        public static string SessionInventoryReport64x64 {
            get {
                return ResourceManager.GetString("gZTwq44VDkw3TbGBXTt4XDIktKgnP8iC8wuFydd2gDj1tSeXFM", resourceCulture);
            }
        }
        
        public static string SessionInventoryReportLarge {
            get {
                return ResourceManager.GetString("zqyIO2GfJvARuVtGx3yadDIawuaXM7DFKTiA4CQ5Uein0dqEMP", resourceCulture);
            }
        }
        
        public static string SessionInventoryReportSmall {
            get {
                return ResourceManager.GetString("d9yUgrdtYrMWgawMPu3qS5eERVJOXF9ADcKfTLZvgqWKjHBwYH", resourceCulture);
            }
        }
        
        public static string SessionITerm64x64 {
            get {
                return ResourceManager.GetString("pjAgEwJp87PH0f2Vi7RRFyvx6jJRZ7uGKgRDLYQcBxObdWzA9L", resourceCulture);
            }
        }
        
        public static string SessionITermLarge {
            get {
                return ResourceManager.GetString("az9fQialQxAcdzkdEZPFm8M7wrc4H6uALqcVFhWfW28WP8fwwD", resourceCulture);
            }
        }
        
        public static string SessionITermSmall {
            get {
                return ResourceManager.GetString("I5kpEHS54AzeNchyGGmmyMqaKQXjMer3Rjq7hAwchjLRH4x294", resourceCulture);
            }
        }
        
        public static string SessionLarge {
            get {
                return ResourceManager.GetString("SFCdHfaqQCJeYRM7ETJlRlF1ltD70pFGWofPPFimrP72xMkEC1", resourceCulture);
            }
        }
        
        public static string SessionLogMeIn64x64 {
            get {
                return ResourceManager.GetString("fIMzXqAcUcjQltJp0zvQhJHwfmUM8Ise0QZjcqiFEFydeJsAAo", resourceCulture);
            }
        }
        
        public static string SessionLogMeInLarge {
            get {
                return ResourceManager.GetString("bYC2Yw4zXrfWO6RDLepqxYtg4Va43VNFFSdWUbfUMFiVug3XVQ", resourceCulture);
            }
        }
        
        public static string SessionLogMeInSmall {
            get {
                return ResourceManager.GetString("KLyd1UGAMDoGqdT20UepBfXwCOdlR58FYxXxvfIUtaPwQMIH71", resourceCulture);
            }
        }
        
        public static string SessionOneDrive64x64 {
            get {
                return ResourceManager.GetString("d4Z18eiqrC6gXGDlEpLa9mgJx1caZ8aWOedjURPnq1lSvXgqBe", resourceCulture);
            }
        }
        
        public static string SessionOneDriveLarge {
            get {
                return ResourceManager.GetString("vuGbcoZZdiqGLHSqSGhclJkXVbZvpLJePr4z7pdQMlmKYhy4bV", resourceCulture);
            }
        }
        
        public static string SessionOneDriveSmall {
            get {
                return ResourceManager.GetString("jCuArTnAWTNZIOoaK6sFv9FmGcRjEL1pNHn3McDJXdNnr1OShd", resourceCulture);
            }
        }
        
        public static string SessionOpera64x64 {
            get {
                return ResourceManager.GetString("s1artbjORPOEFvupgR7L0xQzNoTRXHQwNJBa20l5YAnqXB8Ca1", resourceCulture);
            }
        }
        
        public static string SessionOperaLarge {
            get {
                return ResourceManager.GetString("jW7ABB9kTAgHMl0zyeGShGH6XreS9hcqOouU42Glz79wGdXBZi", resourceCulture);
            }
        }
        
        public static string SessionOperaSmall {
            get {
                return ResourceManager.GetString("C9Yg3AWJZYhdbqf9xLcxWGGYZMS0UT6Cv2wB3szCpTah7Hj7DK", resourceCulture);
            }
        }
        
        public static string SessionPCAnywhere64x64 {
            get {
                return ResourceManager.GetString("AqJt2yXFR9ZXJa7GEc4vgUEfSiFU9tlbvtsPUkJrKfX3qaka44", resourceCulture);
            }
        }
        
        public static string SessionPCAnywhereLarge {
            get {
                return ResourceManager.GetString("UqRLjfaZAbr06ouXNQMWFhF94yHwphexqaRVxVzCwj6X3vaGZu", resourceCulture);
            }
        }
        
        public static string SessionPCAnywhereSmall {
            get {
                return ResourceManager.GetString("QJGoqvFlscrENwUKXvG6pXTuS7Z3AH0CpVHt8uwQZOP2H9zi4U", resourceCulture);
            }
        }
        
        public static string SessionPlaylist64x64 {
            get {
                return ResourceManager.GetString("NPptgzIaJBw23W6CKboSEQa8rNv37XMU5h82j0Ld542TliPoOe", resourceCulture);
            }
        }
        
        public static string SessionPlaylistLarge {
            get {
                return ResourceManager.GetString("qAAlySw6wjJqQup4ncVEndi3umofMjU6VYuhsRftaMkj3WfjBp", resourceCulture);
            }
        }
        
        public static string SessionPlaylistSmall {
            get {
                return ResourceManager.GetString("s03BzrcSIistl161FeJCpcRoy9h75j9DhPN8lHGwdE57GrljQj", resourceCulture);
            }
        }
        
        public static string SessionPortForward64x64 {
            get {
                return ResourceManager.GetString("Io2QTPENcs3SvqmW2jPksbzySbbRXR6G2vzaE1zfrO8cZ3902P", resourceCulture);
            }
        }
        
        public static string SessionPortForwardLarge {
            get {
                return ResourceManager.GetString("Hmrg2WbZJCnCW98hqrPuWL3lD5LlrCYfiS8Kv2vqnRK065thXR", resourceCulture);
            }
        }
        
        public static string SessionPortForwardSmall {
            get {
                return ResourceManager.GetString("wRdDzf4xGPkRvqFQC5FsO9e8pVSRIDvTp0a5Mz9uXPNIJSHmxP", resourceCulture);
            }
        }
        
        public static string SessionPowerShell64x64 {
            get {
                return ResourceManager.GetString("YqMgvZmLju2gTUKfQXKzSM4gxLeMqvwu9Vqr6yBRvvh9S14sEc", resourceCulture);
            }
        }
        
        public static string SessionPowerShellLarge {
            get {
                return ResourceManager.GetString("XjleKJqW04P14o2MoSBCivmTnkeEYUWQj8Bu9HwWfgxAbxPXa3", resourceCulture);
            }
        }
        
        public static string SessionPowerShellRemoteConsole64x64 {
            get {
                return ResourceManager.GetString("hCutGpH7j6AGJpGpKC6Q8sMpu9iTtBEpPUTjwJyKZDlDW4EADD", resourceCulture);
            }
        }
        
        public static string SessionPowerShellRemoteConsoleLarge {
            get {
                return ResourceManager.GetString("VDbY2BW4H8Rbpzq4S0W7jnsRjWhaKsOuJ8dluH76dKy3VVs1Np", resourceCulture);
            }
        }
        
        public static string SessionPowerShellRemoteConsoleSmall {
            get {
                return ResourceManager.GetString("E1KZiWI1vsallW6fAQobKsYz38IOWLHmenSlWMEMkSCbOq67xc", resourceCulture);
            }
        }
        
        public static string SessionPowerShellSmall {
            get {
                return ResourceManager.GetString("QRqD6LW26je3W3UxnXT3FQZNui9r9jfSkMoKsNmTO7lhVWNJS2", resourceCulture);
            }
        }
        
        public static string SessionProxyServer64x64 {
            get {
                return ResourceManager.GetString("BPlhcqq9SkhMyk87kZ5jCqihCvmSpTy0HHNsCxRJy9VFncSZKm", resourceCulture);
            }
        }
        
        public static string SessionProxyServerLarge {
            get {
                return ResourceManager.GetString("sJunQ43r1ngly5C354KJL8nvXlKCGypHfGOxFtoOzJGm7XYyvB", resourceCulture);
            }
        }
        
        public static string SessionProxyServerSmall {
            get {
                return ResourceManager.GetString("CxXFmRROPw9I8nBjb8RGkcfE1ZQlFazLsSq08xjAS8iqoybtLL", resourceCulture);
            }
        }
        
        public static string SessionProxyTunnel64x64 {
            get {
                return ResourceManager.GetString("Hn7F4A5paeXOZdsXI0tn3qzswcsz2JXu3obAKuyYX7lUkYnQkU", resourceCulture);
            }
        }
        
        public static string SessionProxyTunnelLarge {
            get {
                return ResourceManager.GetString("uKWajTw61SLLE1ZFwNlQ8AIjoUDpFoUISfFCGwGguzd5QP4jTq", resourceCulture);
            }
        }
        
        public static string SessionProxyTunnelSmall {
            get {
                return ResourceManager.GetString("FCboztVyD17TBjgGykFclvcxett6XauJFDqrPaeYL4vloIER1H", resourceCulture);
            }
        }
        
        public static string SessionPutty64x64 {
            get {
                return ResourceManager.GetString("DHK4y8iee14FrfMATtiPDBK2E9DXBGplZXOYlTAzNtx5a0iHNB", resourceCulture);
            }
        }
        
        public static string SessionPuttyLarge {
            get {
                return ResourceManager.GetString("l6lCBL16b0QCHouw1rx2Ghrpm8C7fUGRbGlH5m1aeGlxknkw2p", resourceCulture);
            }
        }
        
        public static string SessionPuttySmall {
            get {
                return ResourceManager.GetString("DRFyAw5UlX18DhLDy5ZVP8U7xhxaNoyibzEoSUe9QLVN0abPzE", resourceCulture);
            }
        }
        
        public static string SessionRadmin64x64 {
            get {
                return ResourceManager.GetString("vQurNorT9q4dN7Pkwr70AA6sosxXiKvTPoq6HDsYHoCowkrTjl", resourceCulture);
            }
        }
        
        public static string SessionRadminLarge {
            get {
                return ResourceManager.GetString("SIuq97K5BFrE5hx5vpA00nY3t8tdfppxwTfFCrISJIUnuJkerQ", resourceCulture);
            }
        }
        
        public static string SessionRadminSmall {
            get {
                return ResourceManager.GetString("luoSGZK1wxkSRJSbxq9Y7VYtjD8a9rq63aj5PUiheyDa7IFLKt", resourceCulture);
            }
        }
        
        public static string SessionRDCommander64x64 {
            get {
                return ResourceManager.GetString("MaGbzR75WBKHV8wzdmDaMB1p5t5u4X500R5vaL1s8SvhCZ0l1B", resourceCulture);
            }
        }
        
        public static string SessionRDCommanderLarge {
            get {
                return ResourceManager.GetString("jWxSIRhDartBNNsVPEJhH4MsdRRqUQ3sQOjC1zFGr7T266WYpW", resourceCulture);
            }
        }
        
        public static string SessionRDCommanderSmall {
            get {
                return ResourceManager.GetString("nTdISkciY0DOXVdlfApERcFQ3ho9tKtv22dMrMPzBtOdL7Usbs", resourceCulture);
            }
        }
        
        public static string SessionRDP64x64 {
            get {
                return ResourceManager.GetString("NFYBPPpaSGyZxaoUa0eCY4nfJ0496c37wfpAZnKietwW7HmU5M", resourceCulture);
            }
        }
        
        public static string SessionRDPLarge {
            get {
                return ResourceManager.GetString("gqzsD4zNDmOJT0ii2F2urE6T05JojRHrdFoQYEOZlxHWpB0gwQ", resourceCulture);
            }
        }
        
        public static string SessionRDPSmall {
            get {
                return ResourceManager.GetString("rtCo4JeztR1DCEPWlG72lqbIZJOCejq02K8rZBJMP1GPpicruX", resourceCulture);
            }
        }
        
        public static string SessionRemoteAssistance64x64 {
            get {
                return ResourceManager.GetString("R4bJFVKlEz0UNKDeTiROgyy73J2uQwV3iD7e2LDRp9EDcGYZXK", resourceCulture);
            }
        }
        
        public static string SessionRemoteAssistanceLarge {
            get {
                return ResourceManager.GetString("rGGt0yr2vb7QCmbgbJUfGYoJQqFEC8e3shd0UV3S9HRV6ViG76", resourceCulture);
            }
        }
        
        public static string SessionRemoteAssistanceSmall {
            get {
                return ResourceManager.GetString("Cw6YaPhuGyk2PXeB5RvqZyppVpkqzjePuEULiAxIDXdfiEVlqI", resourceCulture);
            }
        }
        
        public static string SessionS3Console64x64 {
            get {
                return ResourceManager.GetString("RUPoTxbupg7W8DGsroGAepXe66DaxbycIyMg7uASEGEDwDPWdj", resourceCulture);
            }
        }
        
        public static string SessionS3ConsoleLarge {
            get {
                return ResourceManager.GetString("jTjU33JlHZPEByA06ZcGUmWYV0UzdcEnYpmaKwDn34NeaXw6Fd", resourceCulture);
            }
        }
        
        public static string SessionS3ConsoleSmall {
            get {
                return ResourceManager.GetString("yQfBDoWabhOiJ0ScrWPVQDmZyVYAkbDAvSXB62BxApxRbtu4X1", resourceCulture);
            }
        }
        
        public static string SessionSafari64x64 {
            get {
                return ResourceManager.GetString("sOzZDmv9Hl2aIom3JmcMcX6KTaKfbkq0c1PSf52jNizTyUfQwW", resourceCulture);
            }
        }
        
        public static string SessionSafariLarge {
            get {
                return ResourceManager.GetString("n78EC3HKXRaG1WbKteMNlR3eAEv8fkDK2ik2P29LsFl837Nuyt", resourceCulture);
            }
        }
        
        public static string SessionSafariSmall {
            get {
                return ResourceManager.GetString("qiQMN0HAHaAWFrbddyseRBgp5yY5u0hVTQPd5IZjIEKhESdqVa", resourceCulture);
            }
        }
        
        public static string SessionScp64x64 {
            get {
                return ResourceManager.GetString("UwVGdY37ch3D3Qivir6KTWKqI4GED00gnXUBURv8givevNombA", resourceCulture);
            }
        }
        
        public static string SessionScpLarge {
            get {
                return ResourceManager.GetString("zSGqAsqquXIrGj8GN6QYAq3FPmUHXOU9WD7xb24beMsv5nHhz3", resourceCulture);
            }
        }
        
        public static string SessionScpSmall {
            get {
                return ResourceManager.GetString("SPUqsVoxrJpQPgrghrgBJXvUi59uNgAGizg03pONSulmWF2Gqv", resourceCulture);
            }
        }
        
        public static string SessionScreenConnect64x64 {
            get {
                return ResourceManager.GetString("B3akNZhkg4Ezx6Op7Ib6eYejDad9V4aGEvm7HwF85L5MRS1GLA", resourceCulture);
            }
        }
        
        public static string SessionScreenConnectLarge {
            get {
                return ResourceManager.GetString("djFlPpc7kTrzr4hIM53wu1zitB1PKgEIJyBjwVxWbOC4q2qr3j", resourceCulture);
            }
        }
        
        public static string SessionScreenConnectSmall {
            get {
                return ResourceManager.GetString("wQ6AtAUiY9rRCbidVBGu0npGMLrs6lB9jBGeUA2HO970PeOue9", resourceCulture);
            }
        }
        
        public static string SessionSFtp64x64 {
            get {
                return ResourceManager.GetString("NFZUgoiyY3huTCYE8PjMvKiruaynACRkF1s3lH78R8jXVfZyiz", resourceCulture);
            }
        }
        
        public static string SessionSFtpLarge {
            get {
                return ResourceManager.GetString("A4z75Shl3vB1EIRhN5y8Tfpogu8jwFyVUDhOZp38lHrvUmw70Y", resourceCulture);
            }
        }
        
        public static string SessionSFtpSmall {
            get {
                return ResourceManager.GetString("jTiAo7qmlEHzHRk85KEAIwZpbp9KfydVaYGTiKa9qA5NEenkEv", resourceCulture);
            }
        }
        
        public static string SessionSmall {
            get {
                return ResourceManager.GetString("xetsIVYxsoU7lDqZspnF1yG8JEf7gzHW1X5RW8Q5hDPShKabO7", resourceCulture);
            }
        }
        
        public static string SessionSNMP64x64 {
            get {
                return ResourceManager.GetString("hLHudx7teD84yaf5YE0PWONAL7mi69EggwijFezazgZOsuedxi", resourceCulture);
            }
        }
        
        public static string SessionSNMPLarge {
            get {
                return ResourceManager.GetString("HpVNhbxQvzrQoRueU3LN60aPWNesTp4esxT9XNojhOj4nGVBfE", resourceCulture);
            }
        }
        
        public static string SessionSNMPSmall {
            get {
                return ResourceManager.GetString("QXtWGvEqpaJopo5us661BJLvHW0Sl0GUZjucQ5GaC0E43ByJU2", resourceCulture);
            }
        }
        
        public static string SessionSpiceworks64x64 {
            get {
                return ResourceManager.GetString("woOmMmKcnP5yuoeGxKzE8GxOxNO5xZ562IE7raRr5JXCQvUAX0", resourceCulture);
            }
        }
        
        public static string SessionSpiceworksLarge {
            get {
                return ResourceManager.GetString("Tp49GXP5bCb5bD5A6gs9yOne8dxn0cNQMRjTDjGHDSvqXoCclH", resourceCulture);
            }
        }
        
        public static string SessionSpiceworksSmall {
            get {
                return ResourceManager.GetString("cyGBod2tIJOJoDEvIrldiJKZcIiQ3GBJl6xAfDWlJ6Ts3ZFZQK", resourceCulture);
            }
        }
        
        public static string SessionSplunk64x64 {
            get {
                return ResourceManager.GetString("DrqQxtKZTwKwXacWrJ8AWDQM1XmCmjBhFeC2cszKKctknSZvIr", resourceCulture);
            }
        }
        
        public static string SessionSplunkLarge {
            get {
                return ResourceManager.GetString("N3zRG9P55q2AiOtV73WtrlYg3LC2PhaRl8OVJ5JDPMdVFwo0fV", resourceCulture);
            }
        }
        
        public static string SessionSplunkSmall {
            get {
                return ResourceManager.GetString("iVqOwp4SCbybkGjSwzRvZiekUhjWMV3cEc7mb42NNoRnqd4N1t", resourceCulture);
            }
        }
        
        public static string SessionSshTerminal64x64 {
            get {
                return ResourceManager.GetString("CwtAfYBzdmmknK8g3Scd2dULdLzg06JkocfIWbyMyRvAB402Gf", resourceCulture);
            }
        }
        
        public static string SessionSshTerminalLarge {
            get {
                return ResourceManager.GetString("r9piunpsOlVWk6ehnulPpSjvWALyRFkb76QIuMlaH0xdTgdLxm", resourceCulture);
            }
        }
        
        public static string SessionSshTerminalSmall {
            get {
                return ResourceManager.GetString("naMfy2xkS7HhyYmqmUpaYWg9tVXhRcUsptbq1QFiyBSVsKEAXf", resourceCulture);
            }
        }
        
        public static string SessionSshTunnel64x64 {
            get {
                return ResourceManager.GetString("UfPBnmB4keryvQq6eqjEMihFCHAgz2v9ukAg1Vm2O8zTxSLuNg", resourceCulture);
            }
        }
        
        public static string SessionSshTunnelLarge {
            get {
                return ResourceManager.GetString("nGmc4cpQhnLypUqCSQEyWcIeDRFqDMTkx4eViHY4bgHtLhzxlM", resourceCulture);
            }
        }
        
        public static string SessionSshTunnelSmall {
            get {
                return ResourceManager.GetString("wy9149qVFaNfMFSgQFJYhmrZa4PycChRVsyGYi8m98feECJuw0", resourceCulture);
            }
        }
        
        public static string SessionTeamViewer64x64 {
            get {
                return ResourceManager.GetString("B1FaJW3OdMVDSiFU95oV0bqWrjrkRg33D08ik6ZI1oEe8ZxOY3", resourceCulture);
            }
        }
        
        public static string SessionTeamViewerConsole64x64 {
            get {
                return ResourceManager.GetString("YpctXWOpieb7gntiB1jN9PCqNIMkFQdKiDfC70Sk22krkvaAeE", resourceCulture);
            }
        }
        
        public static string SessionTeamViewerConsoleLarge {
            get {
                return ResourceManager.GetString("NGPdTZDvRPWvwTrsbbpYsQp1oJC93wSwRtPcE3tWChYEs9if3u", resourceCulture);
            }
        }
        
        public static string SessionTeamViewerConsoleSmall {
            get {
                return ResourceManager.GetString("hhgoGdvd4hl2pLblrJni5a3H7a8isZDLSbZxdQsoc57MnoX2FX", resourceCulture);
            }
        }
        
        public static string SessionTeamViewerLarge {
            get {
                return ResourceManager.GetString("Wud23T1jY5FONQDczFG029n7mpklXGQEWRVw5KOJ7j16QY8iYN", resourceCulture);
            }
        }

        public static string FolderRoboform {
            get {
                return ResourceManager.GetString("FolderRoboform", resourceCulture);
            }
        }
    }
}
