/*
 * Tests that the SMS module alone registers no ISmsSender, that a sender added through application
 * options receives the message, and that SmsMessage keeps its number array.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;

namespace Zalvotia.Abp.Sms.Tests
{
    public class SmsTests
    {
        [Fact]
        public void Module_adds_no_sender()
        {
            using var app = AbpApplicationFactory.Create<AbpSmsModule>();
            app.Initialize();
            // GetService returns null instead of throwing when nothing is registered.
            Assert.Null(app.ServiceProvider.GetService<ISmsSender>());
            app.Shutdown();
        }

        [Fact]
        public async Task Sender_gets_message()
        {
            using var app = AbpApplicationFactory.Create<AbpSmsModule>(
                options => options.Services.AddSingleton<ISmsSender, EchoSender>());
            app.Initialize();
            // EchoSender returns TemplateId, so "t" shows this exact message reached it.
            Assert.Equal("t", await app.ServiceProvider.GetRequiredService<ISmsSender>().SendAsync(new SmsMessage(null) { TemplateId = "t" }));
        }

        [Fact]
        public void Message_keeps_array()
        {
            var numbers = new string[1];
            var message = new SmsMessage(numbers);
            // Same checks reference identity, so the constructor must not copy the array.
            Assert.Same(numbers, message.PhoneNumbers);
            Assert.Null(message.TemplateId);
            Assert.Null(message.TemplateParamSet);
        }
    }

    public class EchoSender : ISmsSender
    {
        public Task<string> SendAsync(SmsMessage smsMessage) => Task.FromResult(smsMessage.TemplateId);
    }
}
