// A stand-in for the Bitbucket Cloud REST API, for running this library here:
// dotnet run --project stubs/BitbucketApi -- --urls http://127.0.0.1:5080
BitbucketApi.StubServer.Build(args).Run();
