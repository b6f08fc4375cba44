/*
 * Tests the parts that need no database: CoreContainer registration and ResolveNew,
 * PasswordUtility hashing and comparison, and the Validate rules of ClientInfo, UserInfo and
 * AuditEventInfo. The small interfaces and classes at the top exist only for the container tests.
 * Car takes an IEngine through its constructor, and NeedsUnregistered takes a contract that is
 * never registered. None of these classes join the Database collection.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using DalnoMex.Configuration;
using DalnoMex.Core.Objects;
using DalnoMex.Shared.Enums;
using DalnoMex.Shared.Interfaces;
using DalnoMex.Shared.Security;
using DalnoMex.Shared.Validation;
using Xunit;

namespace DalnoMex.Tests
{
    public interface IEngine { }
    public interface ICar { IEngine Engine { get; } }
    public interface IUnregistered { }
    public class Engine : IEngine { }
    public class OtherEngine : IEngine { }
    public class Car : ICar
    {
        public Car(IEngine engine) { Engine = engine; }
        public IEngine Engine { get; private set; }
    }
    public class NeedsUnregistered
    {
        public NeedsUnregistered(IUnregistered part) { }
    }

    public class CoreContainerTests
    {
        [Fact]
        public void ResolveNew_BuildsConstructorParametersRecursively()
        {
            // CoreContainer is static, so registrations carry over between tests. This test
            // registers Engine again, which replaces any OtherEngine left by the replacement test.
            CoreContainer.Register<IEngine, Engine>();
            CoreContainer.Register<ICar, Car>();

            // ResolveNew builds Car by first resolving its IEngine constructor parameter; NotSame
            // shows that each call builds a new instance.
            ICar car = CoreContainer.ResolveNew<ICar>();

            Assert.IsType<Engine>(car.Engine);
            Assert.NotSame(car, CoreContainer.ResolveNew<ICar>());
        }

        [Fact]
        public void ResolveNew_UnregisteredContractThrows()
        {
            CoreContainer.Register<NeedsUnregistered, NeedsUnregistered>();

            Assert.Throws<KeyNotFoundException>(() => CoreContainer.ResolveNew<IUnregistered>());
            // NeedsUnregistered itself is registered, but its constructor parameter is not, so the
            // recursive lookup throws KeyNotFoundException too.
            Assert.Throws<KeyNotFoundException>(() => CoreContainer.ResolveNew<NeedsUnregistered>());
        }

        [Fact]
        public void Register_AgainReplacesTheImplementation()
        {
            CoreContainer.Register<IEngine, Engine>();
            CoreContainer.Register<IEngine, OtherEngine>();

            Assert.IsType<OtherEngine>(CoreContainer.ResolveNew<IEngine>());
        }
    }

    public class PasswordUtilityTests
    {
        [Fact]
        public void ComparePassword_MatchesOnlyTheHashedPassword()
        {
            byte[] hash = PasswordUtility.HashPassword("secret");

            Assert.True(PasswordUtility.ComparePassword("secret", hash));
            Assert.False(PasswordUtility.ComparePassword("Secret", hash));
            // Two hashes of the same password differ, yet ComparePassword matches each. The final
            // check shows it also accepts a plain SHA-256 of the UTF-8 bytes.
            Assert.NotEqual(hash, PasswordUtility.HashPassword("secret"));
            // Two different accented letters must not match each other.
            Assert.False(PasswordUtility.ComparePassword("s\u00e9cret", PasswordUtility.HashPassword("s\u00f9cret")));
            using (var sha256 = SHA256.Create())
            {
                Assert.True(PasswordUtility.ComparePassword("secret", sha256.ComputeHash(Encoding.UTF8.GetBytes("secret"))));
            }
        }

        [Fact]
        public void HashPassword_EmptyPasswordThrows()
        {
            // Assert.Throws matches the exact type, so HashPassword must throw System.Exception
            // itself, not a subclass, for both empty and null.
            Assert.Throws<Exception>(() => PasswordUtility.HashPassword(""));
            Assert.Throws<Exception>(() => PasswordUtility.HashPassword(null));
        }
    }

    public class ValidationTests
    {
        /// <summary>
        /// Starts from a valid client and applies one change, so each failing case breaks only one
        /// rule.
        /// </summary>
        private static ClientInfo Client(Action<ClientInfo> change)
        {
            var client = new ClientInfo { Name = "Client", License = Guid.NewGuid(), ActivateDate = DateTime.UtcNow };
            change(client);
            return client;
        }

        private static UserInfo User(Action<UserInfo> change)
        {
            var user = new UserInfo { Username = "user", PasswordHash = new byte[] { 1 }, ActivateDate = DateTime.UtcNow };
            change(user);
            return user;
        }

        [Fact]
        public void Client_RulesRefuseBadNameLicenseAndDates()
        {
            Client(x => { }).Validate();
            // Name limits: 100 characters pass and 101 fail. Empty or null names, an empty licence
            // and a deactivation date before activation also fail.
            Client(x => x.Name = new string('n', 100)).Validate();

            Assert.Throws<ValidationException>(() => Client(x => x.Name = "").Validate());
            Assert.Throws<ValidationException>(() => Client(x => x.Name = null).Validate());
            Assert.Throws<ValidationException>(() => Client(x => x.Name = new string('n', 101)).Validate());
            Assert.Throws<ValidationException>(() => Client(x => x.License = Guid.Empty).Validate());
            Assert.Throws<ValidationException>(() => Client(x => x.DeactivateDate = x.ActivateDate.AddDays(-1)).Validate());
        }

        [Fact]
        public void User_RulesRefuseBadUsernameHashADUsernameAndDates()
        {
            User(x => { }).Validate();
            // Username may have up to 40 characters and ADUsername up to 255; 41 and 256 fail.
            User(x => { x.Username = new string('u', 40); x.ADUsername = new string('a', 255); }).Validate();

            Assert.Throws<ValidationException>(() => User(x => x.Username = "").Validate());
            Assert.Throws<ValidationException>(() => User(x => x.Username = new string('u', 41)).Validate());
            Assert.Throws<ValidationException>(() => User(x => x.PasswordHash = null).Validate());
            Assert.Throws<ValidationException>(() => User(x => x.ADUsername = new string('a', 256)).Validate());
            Assert.Throws<ValidationException>(() => User(x => x.DeactivateDate = x.ActivateDate.AddDays(-1)).Validate());
        }

        [Fact]
        public void AuditEvent_RulesRefuseUnknownEvent()
        {
            // A LoginEvent with every other field left at its default passes, so only the event
            // type is under test.
            new AuditEventInfo { EventType = AuditEventType.LoginEvent }.Validate();

            Assert.Throws<ValidationException>(() => new AuditEventInfo { EventType = AuditEventType.UnknownEvent }.Validate());
        }
    }
}
